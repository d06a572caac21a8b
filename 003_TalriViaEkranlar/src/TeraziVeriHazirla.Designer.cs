namespace TalriVia.Ekranlar
{
    partial class TeraziVeriHazirla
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeraziVeriHazirla));
            lVergi = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            tModel = new DevExpress.XtraEditors.ComboBoxEdit();
            tDizin = new DevExpress.XtraEditors.TextEdit();
            bDizinSec = new DevExpress.XtraEditors.SimpleButton();
            tTarih1 = new DevExpress.XtraEditors.DateEdit();
            tTarih2 = new DevExpress.XtraEditors.DateEdit();
            tAktarimSekli = new DevExpress.XtraEditors.ComboBoxEdit();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bDosyaOlustur = new DevExpress.XtraEditors.SimpleButton();
            tBilgi = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)lVergi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tModel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tDizin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tAktarimSekli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tBilgi.Properties).BeginInit();
            SuspendLayout();
            // 
            // lVergi
            // 
            lVergi.EditValue = "Ürün Aktarım Şekli";
            lVergi.Enabled = false;
            lVergi.Location = new System.Drawing.Point(12, 12);
            lVergi.Name = "lVergi";
            lVergi.Properties.ReadOnly = true;
            lVergi.Size = new System.Drawing.Size(112, 28);
            lVergi.TabIndex = 7;
            lVergi.TabStop = false;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "Fiyat Değişim Tarihi";
            textEdit1.Enabled = false;
            textEdit1.Location = new System.Drawing.Point(12, 46);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(112, 28);
            textEdit1.TabIndex = 8;
            textEdit1.TabStop = false;
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "Terazi Modeli";
            textEdit2.Enabled = false;
            textEdit2.Location = new System.Drawing.Point(12, 80);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new System.Drawing.Size(112, 28);
            textEdit2.TabIndex = 9;
            textEdit2.TabStop = false;
            // 
            // textEdit3
            // 
            textEdit3.EditValue = "Aktarım Dizini";
            textEdit3.Enabled = false;
            textEdit3.Location = new System.Drawing.Point(12, 114);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.ReadOnly = true;
            textEdit3.Size = new System.Drawing.Size(112, 28);
            textEdit3.TabIndex = 10;
            textEdit3.TabStop = false;
            // 
            // tModel
            // 
            tModel.EditValue = "Cas";
            tModel.Location = new System.Drawing.Point(130, 80);
            tModel.Name = "tModel";
            tModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tModel.Properties.Items.AddRange(new object[] { "Cas", "Ishida,Diğer", "Aclas" });
            tModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tModel.Size = new System.Drawing.Size(220, 28);
            tModel.TabIndex = 11;
            // 
            // tDizin
            // 
            tDizin.EnterMoveNextControl = true;
            tDizin.Location = new System.Drawing.Point(130, 114);
            tDizin.Name = "tDizin";
            tDizin.Size = new System.Drawing.Size(220, 28);
            tDizin.TabIndex = 12;
            // 
            // bDizinSec
            // 
            bDizinSec.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bDizinSec.Appearance.Options.UseBackColor = true;
            bDizinSec.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bDizinSec.ImageOptions.ImageToTextIndent = 5;
            bDizinSec.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bDizinSec.ImageOptions.SvgImage");
            bDizinSec.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bDizinSec.Location = new System.Drawing.Point(356, 114);
            bDizinSec.Name = "bDizinSec";
            bDizinSec.Size = new System.Drawing.Size(97, 28);
            bDizinSec.TabIndex = 13;
            bDizinSec.Text = "Dosya Aç";
            bDizinSec.Click += bDizinSec_Click;
            // 
            // tTarih1
            // 
            tTarih1.EditValue = null;
            tTarih1.Location = new System.Drawing.Point(130, 46);
            tTarih1.Name = "tTarih1";
            tTarih1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih1.Size = new System.Drawing.Size(107, 28);
            tTarih1.TabIndex = 14;
            // 
            // tTarih2
            // 
            tTarih2.EditValue = null;
            tTarih2.Location = new System.Drawing.Point(243, 46);
            tTarih2.Name = "tTarih2";
            tTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih2.Size = new System.Drawing.Size(107, 28);
            tTarih2.TabIndex = 15;
            // 
            // tAktarimSekli
            // 
            tAktarimSekli.Location = new System.Drawing.Point(130, 12);
            tAktarimSekli.Name = "tAktarimSekli";
            tAktarimSekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tAktarimSekli.Properties.Items.AddRange(new object[] { "Tüm Stoklar", "Fiyat Değişim Tarihi" });
            tAktarimSekli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tAktarimSekli.Size = new System.Drawing.Size(220, 28);
            tAktarimSekli.TabIndex = 16;
            tAktarimSekli.SelectedIndexChanged += tAktarimSekli_SelectedIndexChanged;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 145F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bDosyaOlustur);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tablePanel1.Location = new System.Drawing.Point(0, 202);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(465, 47);
            tablePanel1.TabIndex = 17;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            simpleButton2.Appearance.Options.UseBackColor = true;
            simpleButton2.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            simpleButton2.Location = new System.Drawing.Point(243, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new System.Drawing.Size(124, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bDosyaOlustur
            // 
            bDosyaOlustur.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bDosyaOlustur.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            bDosyaOlustur.Appearance.Options.UseBackColor = true;
            bDosyaOlustur.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(bDosyaOlustur, 1);
            bDosyaOlustur.Dock = System.Windows.Forms.DockStyle.Fill;
            bDosyaOlustur.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bDosyaOlustur.ImageOptions.ImageToTextIndent = 10;
            bDosyaOlustur.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bDosyaOlustur.ImageOptions.SvgImage");
            bDosyaOlustur.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bDosyaOlustur.Location = new System.Drawing.Point(98, 3);
            bDosyaOlustur.Name = "bDosyaOlustur";
            tablePanel1.SetRow(bDosyaOlustur, 0);
            bDosyaOlustur.Size = new System.Drawing.Size(139, 31);
            bDosyaOlustur.TabIndex = 0;
            bDosyaOlustur.Text = "Dosya'yı Oluştur";
            bDosyaOlustur.Click += bDosyaOlustur_Click;
            // 
            // tBilgi
            // 
            tBilgi.EditValue = "...";
            tBilgi.Enabled = false;
            tBilgi.Location = new System.Drawing.Point(12, 158);
            tBilgi.Name = "tBilgi";
            tBilgi.Properties.ReadOnly = true;
            tBilgi.Size = new System.Drawing.Size(441, 28);
            tBilgi.TabIndex = 18;
            tBilgi.TabStop = false;
            // 
            // TeraziVeriHazirla
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(465, 249);
            ControlBox = false;
            Controls.Add(tBilgi);
            Controls.Add(tablePanel1);
            Controls.Add(tAktarimSekli);
            Controls.Add(tTarih2);
            Controls.Add(tTarih1);
            Controls.Add(bDizinSec);
            Controls.Add(tDizin);
            Controls.Add(tModel);
            Controls.Add(textEdit3);
            Controls.Add(textEdit2);
            Controls.Add(textEdit1);
            Controls.Add(lVergi);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("TeraziVeriHazirla.IconOptions.SvgImage");
            Name = "TeraziVeriHazirla";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Terazi İçin Dosya Hazırla";
            Load += TeraziVeriHazirla_Load;
            ((System.ComponentModel.ISupportInitialize)lVergi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tModel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tDizin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tAktarimSekli.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tBilgi.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit lVergi;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit tModel;
        private DevExpress.XtraEditors.TextEdit tDizin;
        private DevExpress.XtraEditors.SimpleButton bDizinSec;
        private DevExpress.XtraEditors.DateEdit tTarih1;
        private DevExpress.XtraEditors.DateEdit tTarih2;
        private DevExpress.XtraEditors.ComboBoxEdit tAktarimSekli;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bDosyaOlustur;
        private DevExpress.XtraEditors.TextEdit tBilgi;
    }
}
