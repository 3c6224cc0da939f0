using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using Microsoft.Win32;


namespace AV_USB_RS
{
    public class FormFacrotyReset : System.Windows.Forms.Form
    {
        private const int CS_NOCLOSE = 0x200;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnFactoryReset;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Label lblFactoryReset;
        private PictureBox picCaution;

        public FormFacrotyReset()
        {
            InitializeComponent();
            this.initResource();
        }
        private void FormFacrotyReset_Load(object sender, EventArgs e)
        {
            Bitmap b = new Bitmap(picCaution.Width, picCaution.Height);
            Graphics g = Graphics.FromImage(b);

            //指定位置にアイコンを描く
            g.DrawIcon(SystemIcons.Warning, 0, 0);
            g.Dispose();

            //PictureBoxに表示 (前回のビットマップは破棄)
            Image old = picCaution.Image;
            picCaution.Image = b;
            if (old != null)
            {
                old.Dispose();
            }

        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        //Factory Resetボタンクリック
        private void btnFactoryReset_Click(object sender, System.EventArgs e)
        {
            if (((FormMain)this.Owner).FactorySetting())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                //失敗
                MessageBox.Show(Properties.Resources.MsgBoxFactoryResetErrDetail, Properties.Resources.MsgBoxFactoryResetErrTitle, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CS_NOCLOSE;

                return cp;
            }

        }


        private void initResource()
        {
            //Formタイトル
            this.Text = Properties.Resources.FrmFactoryResetTitle;

            //LABEL
            this.lblFactoryReset.Text = Properties.Resources.FrmFactoryResetLblFactoryReset;

            //ボタン類
            this.btnFactoryReset.Text = Properties.Resources.FrmFactoryResetBtnFactoryReset;
            this.btnCancel.Text = Properties.Resources.FrmFactoryResetBtnCancel;
        }


        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFactoryReset = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblFactoryReset = new System.Windows.Forms.Label();
            this.picCaution = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCaution)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFactoryReset
            // 
            this.btnFactoryReset.BackColor = System.Drawing.SystemColors.Control;
            this.btnFactoryReset.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactoryReset.Location = new System.Drawing.Point(75, 78);
            this.btnFactoryReset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnFactoryReset.Name = "btnFactoryReset";
            this.btnFactoryReset.Size = new System.Drawing.Size(167, 31);
            this.btnFactoryReset.TabIndex = 1;
            this.btnFactoryReset.Text = "Factory Reset";
            this.btnFactoryReset.UseVisualStyleBackColor = true;
            this.btnFactoryReset.Click += new System.EventHandler(this.btnFactoryReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(265, 78);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(167, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblFactoryReset
            // 
            this.lblFactoryReset.AutoSize = true;
            this.lblFactoryReset.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactoryReset.Location = new System.Drawing.Point(119, 37);
            this.lblFactoryReset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFactoryReset.Name = "lblFactoryReset";
            this.lblFactoryReset.Size = new System.Drawing.Size(192, 18);
            this.lblFactoryReset.TabIndex = 4;
            this.lblFactoryReset.Text = "All parameters are reset.";
            // 
            // picCaution
            // 
            this.picCaution.Location = new System.Drawing.Point(75, 28);
            this.picCaution.Name = "picCaution";
            this.picCaution.Size = new System.Drawing.Size(37, 34);
            this.picCaution.TabIndex = 5;
            this.picCaution.TabStop = false;
            // 
            // FormFacrotyReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(523, 157);
            this.Controls.Add(this.picCaution);
            this.Controls.Add(this.lblFactoryReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFactoryReset);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFacrotyReset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Facroty Reset";
            this.Load += new System.EventHandler(this.FormFacrotyReset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picCaution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


    }
}
