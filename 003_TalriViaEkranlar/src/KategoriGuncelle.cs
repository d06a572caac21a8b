/*
 * A modal dialog where the user picks a code group from a three-item combo box and a new value,
 * and the caller reads KodId and KodAdi once it returns OK. The button on tKategori opens a Kodlar
 * dialog for the selected group and copies the picked Adi into the box. Kaydet stores the combo
 * index and the text, then closes with OK. Kapat closes with Cancel through its DialogResult,
 * leaving both properties unset.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalriVia.Ekranlar
{
    public class KategoriGuncelle : XtraForm
    {
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;
        private TextEdit lKategori;
        private ButtonEdit tKategori;
        private TextEdit textEdit1;
        private TablePanel tablePanel1;
        private SimpleButton simpleButton2;
        private SimpleButton bKaydet;
        private LabelControl labelControl1;
        
       
        public string KodAdi { get; set; }
        public int KodId { get; set; }

        public KategoriGuncelle()
        {
            InitializeComponent();
        }
        private void tKategori_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit tKategori = sender as ButtonEdit;

            if (tKategori != null)
            {
                Kodlar kod = new Kodlar();
                // Maps the combo index to the code passed to Kodlar: KATEGORI gives "KAT1",
                // KISAYOL gives "OK1", and any other index gives "OK2".
                kod.Kodu = (comboBoxEdit1.SelectedIndex == (int)Sabit.KodId.KATEGORI) ? "KAT1" : (comboBoxEdit1.SelectedIndex == (int)Sabit.KodId.KISAYOL)? "OK1": "OK2";

                // The text is replaced only on OK, so cancelling Kodlar keeps the earlier value.
                if (kod.ShowDialog() == DialogResult.OK)
                {
                    tKategori.Text = kod.Adi;
                }
            }
        }    

        private void bKaydet_Click(object sender, EventArgs e)
        {
            // KodId holds the raw combo index, so its meaning depends on the order of the combo
            // items.
            KodId = comboBoxEdit1.SelectedIndex;
            KodAdi = tKategori.Text;
            // DialogResult is set before Close so a ShowDialog caller sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KategoriGuncelle));
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            lKategori = new DevExpress.XtraEditors.TextEdit();
            tKategori = new DevExpress.XtraEditors.ButtonEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((ISupportInitialize)lKategori.Properties).BeginInit();
            ((ISupportInitialize)tKategori.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.EditValue = "Kategori";
            comboBoxEdit1.Location = new Point(110, 40);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "Kategori", "Kısayol Kodu", "Yazıcı Kodu" });
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEdit1.Size = new Size(156, 28);
            comboBoxEdit1.TabIndex = 0;
            // 
            // lKategori
            // 
            lKategori.EditValue = "Yeni Değer";
            lKategori.Enabled = false;
            lKategori.Location = new Point(12, 74);
            lKategori.Name = "lKategori";
            lKategori.Properties.ReadOnly = true;
            lKategori.Size = new Size(92, 28);
            lKategori.TabIndex = 5;
            lKategori.TabStop = false;
            // 
            // tKategori
            // 
            tKategori.Location = new Point(110, 74);
            tKategori.Name = "tKategori";
            tKategori.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            tKategori.Size = new Size(296, 28);
            tKategori.TabIndex = 6;
            tKategori.ButtonClick += tKategori_ButtonClick;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "Grup Adı";
            textEdit1.Enabled = false;
            textEdit1.Location = new Point(12, 40);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new Size(92, 28);
            textEdit1.TabIndex = 7;
            textEdit1.TabStop = false;
            // 
            // tablePanel1
            //
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 123);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            tablePanel1.Size = new Size(415, 47);
            tablePanel1.TabIndex = 15;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Dock = DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButton2.Location = new Point(211, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new Size(124, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bKaydet.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKaydet, 1);
            bKaydet.Dock = DockStyle.Fill;
            bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKaydet.ImageOptions.ImageToTextIndent = 5;
            bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
            bKaydet.ImageOptions.SvgImageSize = new Size(16, 16);
            bKaydet.Location = new Point(81, 3);
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.Size = new Size(124, 31);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            bKaydet.Click += bKaydet_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(222, 13);
            labelControl1.TabIndex = 16;
            labelControl1.Text = "Seçilmiş olan ürünler için yeni kod vereceksiniz.";
            // 
            // KategoriGuncelle
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(415, 170);
            ControlBox = false;
            Controls.Add(labelControl1);
            Controls.Add(tablePanel1);
            Controls.Add(textEdit1);
            Controls.Add(lKategori);
            Controls.Add(tKategori);
            Controls.Add(comboBoxEdit1);
            Name = "KategoriGuncelle";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kategori Güncelle";
            ((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((ISupportInitialize)lKategori.Properties).EndInit();
            ((ISupportInitialize)tKategori.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
