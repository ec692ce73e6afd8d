/*
 * Supplies Crystal Reports' report cache with a fixed policy for CrystalReport1 and builds a new
 * instance of that report when asked. The three policy properties return constants: the report is
 * cacheable, database logon info is not shared, and the timeout is
 * CachedReportConstants.DEFAULT_TIMEOUT.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Service
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCrystalReport1 : Component, ICachedReport
	{
		public CachedCrystalReport1()
		{
		}
		/// <summary>
		/// Every setter in this class discards its value, so assigning a policy from a designer or
		/// from code has no effect on what the getters return.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		/// <summary>
		/// Each call builds a new CrystalReport1 and gives it this component's Site, so the report
		/// lives in the same design-time container as its wrapper.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			CrystalReport1 crystalReport = new CrystalReport1();
			crystalReport.Site = base.Site;
			return crystalReport;
		}
		/// <summary>
		/// Always returns null, so no custom cache key is supplied for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string result = null;
			return result;
		}
	}
}
