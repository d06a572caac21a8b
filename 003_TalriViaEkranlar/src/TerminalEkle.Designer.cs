namespace TalriVia.Ekranlar
{
    partial class TerminalEkle
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalEkle));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            lKategori = new DevExpress.XtraEditors.TextEdit();
            lAdi = new DevExpress.XtraEditors.TextEdit();
            tAdi = new DevExpress.XtraEditors.TextEdit();
            tKategori = new DevExpress.XtraEditors.ButtonEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            tUrl = new DevExpress.XtraEditors.TextEdit();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lKategori.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tKategori.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tUrl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tablePanel1.Location = new System.Drawing.Point(0, 131);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(322, 47);
            tablePanel1.TabIndex = 6;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButton2.Location = new System.Drawing.Point(164, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new System.Drawing.Size(105, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bKaydet.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKaydet, 1);
            bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKaydet.ImageOptions.ImageToTextIndent = 5;
            bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
            bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bKaydet.Location = new System.Drawing.Point(53, 3);
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.Size = new System.Drawing.Size(105, 31);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            bKaydet.Click += bKaydet_Click;
            // 
            // lKategori
            // 
            lKategori.EditValue = "Kategori";
            lKategori.Enabled = false;
            lKategori.Location = new System.Drawing.Point(12, 80);
            lKategori.Name = "lKategori";
            lKategori.Properties.ReadOnly = true;
            lKategori.Size = new System.Drawing.Size(92, 28);
            lKategori.TabIndex = 4;
            lKategori.TabStop = false;
            // 
            // lAdi
            // 
            lAdi.EditValue = "Adı";
            lAdi.Enabled = false;
            lAdi.Location = new System.Drawing.Point(12, 12);
            lAdi.Name = "lAdi";
            lAdi.Properties.ReadOnly = true;
            lAdi.Size = new System.Drawing.Size(92, 28);
            lAdi.TabIndex = 0;
            lAdi.TabStop = false;
            // 
            // tAdi
            // 
            tAdi.EnterMoveNextControl = true;
            tAdi.Location = new System.Drawing.Point(110, 12);
            tAdi.Name = "tAdi";
            tAdi.Size = new System.Drawing.Size(200, 28);
            tAdi.TabIndex = 1;
            // 
            // tKategori
            // 
            tKategori.Location = new System.Drawing.Point(110, 80);
            tKategori.Name = "tKategori";
            tKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            tKategori.Size = new System.Drawing.Size(200, 28);
            tKategori.TabIndex = 5;
            tKategori.ButtonClick += tKategori_ButtonClick;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "Url";
            textEdit1.Enabled = false;
            textEdit1.Location = new System.Drawing.Point(12, 46);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(92, 28);
            textEdit1.TabIndex = 2;
            textEdit1.TabStop = false;
            // 
            // tUrl
            // 
            tUrl.EnterMoveNextControl = true;
            tUrl.Location = new System.Drawing.Point(110, 46);
            tUrl.Name = "tUrl";
            tUrl.Size = new System.Drawing.Size(200, 28);
            tUrl.TabIndex = 3;
            // 
            // TerminalEkle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(322, 178);
            Controls.Add(textEdit1);
            Controls.Add(tUrl);
            Controls.Add(lKategori);
            Controls.Add(lAdi);
            Controls.Add(tAdi);
            Controls.Add(tKategori);
            Controls.Add(tablePanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("TerminalEkle.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TerminalEkle";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Terminal Bilgisayar";
            Load += TerminalEkle_Load;
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lKategori.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tKategori.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tUrl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.TextEdit lKategori;
        private DevExpress.XtraEditors.TextEdit lAdi;
        private DevExpress.XtraEditors.TextEdit tAdi;
        private DevExpress.XtraEditors.ButtonEdit tKategori;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit tUrl;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
