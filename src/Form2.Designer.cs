namespace Choinka
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.label1 = new System.Windows.Forms.Label();
            this.lbListyOdtwarzania = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnWybierzListę = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnDodajListę = new System.Windows.Forms.Button();
            this.cbLosowaKolejność = new System.Windows.Forms.CheckBox();
            this.cbOdtwarzajWPętli = new System.Windows.Forms.CheckBox();
            this.btnDodajUtwory = new System.Windows.Forms.Button();
            this.lbUtwory = new System.Windows.Forms.ListBox();
            this.btnOdśwież = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnUsunUtwory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Listy odtwarzania:";
            // 
            // lbListyOdtwarzania
            // 
            this.lbListyOdtwarzania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lbListyOdtwarzania.FormattingEnabled = true;
            this.lbListyOdtwarzania.ItemHeight = 16;
            this.lbListyOdtwarzania.Location = new System.Drawing.Point(13, 34);
            this.lbListyOdtwarzania.Name = "lbListyOdtwarzania";
            this.lbListyOdtwarzania.Size = new System.Drawing.Size(455, 292);
            this.lbListyOdtwarzania.TabIndex = 1;
            this.lbListyOdtwarzania.SelectedIndexChanged += new System.EventHandler(this.lbListyOdtwarzania_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(558, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Uwaga! Listy odtwarzania najwygodniej jest tworzyć i edytować w Windows Media Pla" +
    "yer";
            // 
            // btnWybierzListę
            // 
            this.btnWybierzListę.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWybierzListę.Enabled = false;
            this.btnWybierzListę.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWybierzListę.Location = new System.Drawing.Point(316, 332);
            this.btnWybierzListę.Name = "btnWybierzListę";
            this.btnWybierzListę.Size = new System.Drawing.Size(152, 34);
            this.btnWybierzListę.TabIndex = 3;
            this.btnWybierzListę.Text = "Wybierz listę";
            this.btnWybierzListę.UseVisualStyleBackColor = true;
            this.btnWybierzListę.Click += new System.EventHandler(this.btnWybierzListę_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnuluj.Location = new System.Drawing.Point(220, 332);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(90, 34);
            this.btnAnuluj.TabIndex = 4;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnDodajListę
            // 
            this.btnDodajListę.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodajListę.Location = new System.Drawing.Point(12, 332);
            this.btnDodajListę.Name = "btnDodajListę";
            this.btnDodajListę.Size = new System.Drawing.Size(106, 34);
            this.btnDodajListę.TabIndex = 5;
            this.btnDodajListę.Text = "Dodaj listę";
            this.btnDodajListę.UseVisualStyleBackColor = true;
            this.btnDodajListę.Click += new System.EventHandler(this.btnDodajListe_Click);
            // 
            // cbLosowaKolejność
            // 
            this.cbLosowaKolejność.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLosowaKolejność.AutoSize = true;
            this.cbLosowaKolejność.Location = new System.Drawing.Point(783, 332);
            this.cbLosowaKolejność.Name = "cbLosowaKolejność";
            this.cbLosowaKolejność.Size = new System.Drawing.Size(141, 21);
            this.cbLosowaKolejność.TabIndex = 7;
            this.cbLosowaKolejność.Text = "Losowa kolejność";
            this.cbLosowaKolejność.UseVisualStyleBackColor = true;
            this.cbLosowaKolejność.CheckedChanged += new System.EventHandler(this.cbLosowaKolejnosc_CheckedChanged);
            // 
            // cbOdtwarzajWPętli
            // 
            this.cbOdtwarzajWPętli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOdtwarzajWPętli.AutoSize = true;
            this.cbOdtwarzajWPętli.Location = new System.Drawing.Point(783, 359);
            this.cbOdtwarzajWPętli.Name = "cbOdtwarzajWPętli";
            this.cbOdtwarzajWPętli.Size = new System.Drawing.Size(136, 21);
            this.cbOdtwarzajWPętli.TabIndex = 8;
            this.cbOdtwarzajWPętli.Text = "Odtwarzaj w pętli";
            this.cbOdtwarzajWPętli.UseVisualStyleBackColor = true;
            this.cbOdtwarzajWPętli.CheckedChanged += new System.EventHandler(this.cbOdtwarzajWPetli_CheckedChanged);
            // 
            // btnDodajUtwory
            // 
            this.btnDodajUtwory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodajUtwory.Enabled = false;
            this.btnDodajUtwory.Location = new System.Drawing.Point(492, 332);
            this.btnDodajUtwory.Name = "btnDodajUtwory";
            this.btnDodajUtwory.Size = new System.Drawing.Size(129, 34);
            this.btnDodajUtwory.TabIndex = 6;
            this.btnDodajUtwory.Text = "Dodaj utwory...";
            this.btnDodajUtwory.UseVisualStyleBackColor = true;
            this.btnDodajUtwory.Click += new System.EventHandler(this.btnDodajUtwory_Click);
            // 
            // lbUtwory
            // 
            this.lbUtwory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUtwory.FormattingEnabled = true;
            this.lbUtwory.ItemHeight = 16;
            this.lbUtwory.Location = new System.Drawing.Point(492, 34);
            this.lbUtwory.Name = "lbUtwory";
            this.lbUtwory.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbUtwory.Size = new System.Drawing.Size(432, 292);
            this.lbUtwory.TabIndex = 9;
            // 
            // btnOdśwież
            // 
            this.btnOdśwież.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOdśwież.Location = new System.Drawing.Point(124, 332);
            this.btnOdśwież.Name = "btnOdśwież";
            this.btnOdśwież.Size = new System.Drawing.Size(90, 34);
            this.btnOdśwież.TabIndex = 10;
            this.btnOdśwież.Text = "Odśwież";
            this.btnOdśwież.UseVisualStyleBackColor = true;
            this.btnOdśwież.Click += new System.EventHandler(this.btnOdswiez_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Pliki dźwiękowe (*.wav, *.mp3)|*.wav;*.mp3|Wszystkie pliki (*.*)|*.*";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Wybierz pliki audio...";
            // 
            // btnUsunUtwory
            // 
            this.btnUsunUtwory.Enabled = false;
            this.btnUsunUtwory.Location = new System.Drawing.Point(627, 332);
            this.btnUsunUtwory.Name = "btnUsunUtwory";
            this.btnUsunUtwory.Size = new System.Drawing.Size(129, 34);
            this.btnUsunUtwory.TabIndex = 11;
            this.btnUsunUtwory.Text = "Usuń utwory";
            this.btnUsunUtwory.UseVisualStyleBackColor = true;
            this.btnUsunUtwory.Click += new System.EventHandler(this.btnUsunUtwory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(492, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "Utwory:";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 417);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnUsunUtwory);
            this.Controls.Add(this.btnOdśwież);
            this.Controls.Add(this.lbUtwory);
            this.Controls.Add(this.cbOdtwarzajWPętli);
            this.Controls.Add(this.cbLosowaKolejność);
            this.Controls.Add(this.btnDodajUtwory);
            this.Controls.Add(this.btnDodajListę);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnWybierzListę);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbListyOdtwarzania);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(685, 300);
            this.Name = "Form2";
            this.Text = "Wybierz listę odtwarzania";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbListyOdtwarzania;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnWybierzListę;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnDodajListę;
        private System.Windows.Forms.CheckBox cbLosowaKolejność;
        private System.Windows.Forms.CheckBox cbOdtwarzajWPętli;
        private System.Windows.Forms.Button btnDodajUtwory;
        private System.Windows.Forms.ListBox lbUtwory;
        private System.Windows.Forms.Button btnOdśwież;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnUsunUtwory;
        private System.Windows.Forms.Label label3;
    }
}
