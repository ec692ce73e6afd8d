namespace UserConfiglib
{
    /// <summary>
    /// Administration > Data > Backup and the toolbar's Save Backup: the same screen as
    /// Master > Save Backup (the backup file and its log row).
    /// </summary>
    public partial class frm_databackup : GenConfig.frm_AutoBackup
    {
    }
}
