/*
 * Backs up the database to a path on the database's own computer. The path is typed in or built
 * from a chosen folder plus a dated file name, and OK passes it to the system configuration
 * service. The form closes only when the backup call succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Info
{
    public partial class BackupDatabaseForm : OptionForm
    {

        public BackupDatabaseForm()
        {
            InitializeComponent();
            //检查备份数据库的权限
            PrincipalPermissionEx permission = new PrincipalPermissionEx("Configuration", "BackupDatabase");
            // The permission check runs inside the constructor, before the caller can show the
            // form.
            permission.Demand();
        }

        protected override void OK()
        {
            Cursor.Current = Cursors.WaitCursor;
            base.OK();
            try
            {
                string targetPath = this._TargetPathButtonEdit.Text;
                using (ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient SysConfigService = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
                {
                    SysConfigService.BackupDatabase(targetPath);
                }
                MessageBox.Show("备份成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch
            {
                MessageBox.Show("备份失败！请检查输入的路径是否是服务器的有效路径。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor after both success and failure.
                Cursor.Current = Cursors.Default;
            }
        }

        private void _TargetPathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string directory = folderBrowserDialog1.SelectedPath;
                // For example, folder D:\Backup gives D:\Backup\ZensaVikDB.yyyyMMdd.bak with
                // today's date filled in, so backups on the same day get the same name.
                string fileName = "ZensaVikDB." + DateTime.Now.ToString("yyyyMMdd") + ".bak";
                directory = System.IO.Path.Combine(directory, fileName); 
                _TargetPathButtonEdit.Text = directory;
            }
        }
    }
}
