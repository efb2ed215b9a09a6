/*
 * Asks for the path of a backup file and has the server restore the database from it through
 * SysConfigServiceClient.RestoreDatabase. The constructor demands the RestoreDatabase permission
 * before it builds any control. A failed call shows an error and keeps the dialog open. A
 * successful call shows a message and closes the dialog through OptionForm.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 恢复数据库: the data kept in a backup file (BackupDatabaseForm) replaces the server's data.
    /// </summary>
    public class RestoreDatabaseForm : OptionForm
    {
        private ButtonEdit _SourcePathButtonEdit = new ButtonEdit();

        public RestoreDatabaseForm()
        {
            //检查恢复数据库的权限
            new PrincipalPermissionEx("Configuration", "RestoreDatabase").Demand();
            Text = "恢复数据库";
            ClientSize = new Size(584, 190);
            Controls.Add(new LabelControl { Text = "输入要恢复的备份文件（必须是数据库所在电脑的路径）：", Location = new Point(48, 40) });
            _SourcePathButtonEdit.SetBounds(48, 70, 483, 21);
            _SourcePathButtonEdit.Properties.Buttons.Add(new EditorButton());
            _SourcePathButtonEdit.ButtonClick += delegate
            {
                // The dialog browses this computer's files. The path is sent as plain text, so it
                // names the right file only if the same path exists on the database's computer.
                using (OpenFileDialog dialog = new OpenFileDialog())
                    if (dialog.ShowDialog() == DialogResult.OK) _SourcePathButtonEdit.Text = dialog.FileName;
            };
            Controls.Add(_SourcePathButtonEdit);
            _OKSimpleButton.Location = new Point(309, 130);
            _CancelSimpleButton.Location = new Point(424, 130);
        }

        protected override void OK()
        {
            // Any exception from creating, calling or disposing the client ends up in the catch
            // below, so a bad path and an unreachable service show the same message.
            try
            {
                using (SysConfigWS.SysConfigServiceClient client = new SysConfigWS.SysConfigServiceClient())
                {
                    client.RestoreDatabase(_SourcePathButtonEdit.Text);
                }
            }
            catch
            {
                MessageBox.Show("恢复失败！请检查输入的路径是否是服务器上有效的备份文件。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips base.OK, so the dialog stays open and the path can be
                // corrected.
                return;
            }
            MessageBox.Show("恢复成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            base.OK();
        }
    }
}
