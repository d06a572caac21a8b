namespace TalriVia.Ekranlar
{
    partial class YeniDizaynAdi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YeniDizaynAdi));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            tAdi = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 60);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(351, 47);
            tablePanel1.TabIndex = 13;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            simpleButton2.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Dock = DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.ImageOptions.SvgImageSize = new Size(20, 20);
            simpleButton2.Location = new Point(179, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new Size(124, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            bKaydet.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(bKaydet, 1);
            bKaydet.Dock = DockStyle.Fill;
            bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKaydet.ImageOptions.ImageToTextIndent = 10;
            bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
            bKaydet.ImageOptions.SvgImageSize = new Size(20, 20);
            bKaydet.Location = new Point(49, 3);
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.Size = new Size(124, 31);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            // 
            // tAdi
            // 
            tAdi.EnterMoveNextControl = true;
            tAdi.Location = new Point(12, 12);
            tAdi.Name = "tAdi";
            tAdi.Size = new Size(327, 28);
            tAdi.TabIndex = 14;
            // 
            // YeniDizaynAdi
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(351, 107);
            Controls.Add(tAdi);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("YeniDizaynAdi.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "YeniDizaynAdi";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Yeni Dizayn Adı";
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.TextEdit tAdi;
    }
}
