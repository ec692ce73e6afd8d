/*
 * Strongly typed ReportClass for the report definition embedded in this assembly as
 * "Service.CrystalReport1.rpt", with one property for each of the first five sections of that
 * definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Service
{
	public class CrystalReport1 : ReportClass
	{
		public CrystalReport1()
		{
		}
		/// <summary>
		/// Both resource-name getters return fixed strings and their setters ignore assignments.
		/// FullResourceName adds the "Service." namespace prefix and must match the embedded
		/// resource's name for the definition to load.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CrystalReport1.rpt";
			}
			set
			{
			}
		}
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		public override string FullResourceName
		{
			get
			{
				return "Service.CrystalReport1.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Section1 to Section5 index ReportDefinition.Sections at 0 to 4, so Section5 throws if
		/// the loaded definition has fewer than five sections.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
	}
}
