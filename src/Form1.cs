/*
 * Drives a text classifier through three steps that the form unlocks in order: loading categories
 * from a file, loading and preparing a training document set, and classifying a test set with k-NN
 * or fuzzy k-NN. The category list and the training set are kept in fields shared by all handlers.
 * The weighting mode chosen before training is stored in zastavica and passed to every
 * classification call. The correct count and document total from the last run feed the results
 * dialog.
 */
namespace klasifikator
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class Form1 : System.Windows.Forms.Form
	{
		private kategorijaList lista_kategorija;
		private dokumentiSkup Skup_dok;
		/// <summary>
		/// Weighting mode set in button2_Click from the two check boxes: neither checked gives 1,
		/// normalisation only 2, tf-idf only 3, both 4.
		/// </summary>
		private byte zastavica;
		/// <summary>
		/// Correctly classified test documents in the last run; with broj_dok_klasi it is handed to
		/// the results dialog.
		/// </summary>
		private int tocno = 0;
		private int broj_dok_klasi = 0;
		private System.Windows.Forms.GroupBox groupBox_Kategorije;
		private System.Windows.Forms.Button button_kat;
		private System.Windows.Forms.TextBox textBox_kat;
		private System.Windows.Forms.GroupBox groupBox_dok;
		private System.Windows.Forms.Button button_dok;
		private System.Windows.Forms.TextBox textBox_dok;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_m;
		private System.Windows.Forms.TextBox textBox_k;
		private System.Windows.Forms.GroupBox groupBox_klas;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ProgressBar progressBar_uc;
		private System.Windows.Forms.ProgressBar progressBar_dok;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_klas;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ProgressBar progressBar_klas_doc;
		private System.Windows.Forms.Label label_broj;
		private System.Windows.Forms.Label label_usp;
		private System.Windows.Forms.RadioButton radio_knn;
		private System.Windows.Forms.RadioButton radio_fuzzy;
		private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.CheckBox checkBox_norm;
		private System.Windows.Forms.CheckBox checkBox_tfidf;
		private System.Windows.Forms.ProgressBar progressBar_klas;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		  this.button_kat = new System.Windows.Forms.Button();
		  this.textBox_kat = new System.Windows.Forms.TextBox();
		  this.groupBox_Kategorije = new System.Windows.Forms.GroupBox();
		  this.groupBox_dok = new System.Windows.Forms.GroupBox();
		  this.checkBox_tfidf = new System.Windows.Forms.CheckBox();
		  this.checkBox_norm = new System.Windows.Forms.CheckBox();
		  this.checkBox1 = new System.Windows.Forms.CheckBox();
		  this.progressBar_dok = new System.Windows.Forms.ProgressBar();
		  this.button_dok = new System.Windows.Forms.Button();
		  this.textBox_dok = new System.Windows.Forms.TextBox();
		  this.button2 = new System.Windows.Forms.Button();
		  this.progressBar_uc = new System.Windows.Forms.ProgressBar();
		  this.radio_fuzzy = new System.Windows.Forms.RadioButton();
		  this.radio_knn = new System.Windows.Forms.RadioButton();
		  this.button1 = new System.Windows.Forms.Button();
		  this.label1 = new System.Windows.Forms.Label();
		  this.label3 = new System.Windows.Forms.Label();
		  this.textBox_m = new System.Windows.Forms.TextBox();
		  this.textBox_k = new System.Windows.Forms.TextBox();
		  this.groupBox_klas = new System.Windows.Forms.GroupBox();
		  this.progressBar_klas = new System.Windows.Forms.ProgressBar();
		  this.progressBar_klas_doc = new System.Windows.Forms.ProgressBar();
		  this.label_broj = new System.Windows.Forms.Label();
		  this.label7 = new System.Windows.Forms.Label();
		  this.label6 = new System.Windows.Forms.Label();
		  this.textBox_klas = new System.Windows.Forms.TextBox();
		  this.label_usp = new System.Windows.Forms.Label();
		  this.label4 = new System.Windows.Forms.Label();
		  this.button3 = new System.Windows.Forms.Button();
		  this.button4 = new System.Windows.Forms.Button();
		  this.groupBox_Kategorije.SuspendLayout();
		  this.groupBox_dok.SuspendLayout();
		  this.groupBox_klas.SuspendLayout();
		  this.SuspendLayout();
		  // 
		  // button_kat
		  // 
		  this.button_kat.Location = new System.Drawing.Point(16, 24);
		  this.button_kat.Name = "button_kat";
		  this.button_kat.Size = new System.Drawing.Size(144, 32);
		  this.button_kat.TabIndex = 1;
		  this.button_kat.Text = "Učitaj Kategorije";
		  this.button_kat.Click += new System.EventHandler(this.button_kat_Click);
		  // 
		  // textBox_kat
		  // 
		  this.textBox_kat.Location = new System.Drawing.Point(184, 24);
		  this.textBox_kat.Name = "textBox_kat";
		  this.textBox_kat.Size = new System.Drawing.Size(296, 20);
		  this.textBox_kat.TabIndex = 2;
		  this.textBox_kat.Text = "kategorije.txt";
		  // 
		  // groupBox_Kategorije
		  // 
		  this.groupBox_Kategorije.Controls.Add(this.button_kat);
		  this.groupBox_Kategorije.Controls.Add(this.textBox_kat);
		  this.groupBox_Kategorije.Location = new System.Drawing.Point(16, 16);
		  this.groupBox_Kategorije.Name = "groupBox_Kategorije";
		  this.groupBox_Kategorije.Size = new System.Drawing.Size(504, 72);
		  this.groupBox_Kategorije.TabIndex = 3;
		  this.groupBox_Kategorije.TabStop = false;
		  this.groupBox_Kategorije.Text = "Kategorije";
		  // 
		  // groupBox_dok
		  // 
		  this.groupBox_dok.Controls.Add(this.checkBox_tfidf);
		  this.groupBox_dok.Controls.Add(this.checkBox_norm);
		  this.groupBox_dok.Controls.Add(this.checkBox1);
		  this.groupBox_dok.Controls.Add(this.progressBar_dok);
		  this.groupBox_dok.Controls.Add(this.button_dok);
		  this.groupBox_dok.Controls.Add(this.textBox_dok);
		  this.groupBox_dok.Controls.Add(this.button2);
		  this.groupBox_dok.Controls.Add(this.progressBar_uc);
		  this.groupBox_dok.Controls.Add(this.radio_fuzzy);
		  this.groupBox_dok.Controls.Add(this.radio_knn);
		  this.groupBox_dok.Enabled = false;
		  this.groupBox_dok.Location = new System.Drawing.Point(16, 104);
		  this.groupBox_dok.Name = "groupBox_dok";
		  this.groupBox_dok.Size = new System.Drawing.Size(504, 184);
		  this.groupBox_dok.TabIndex = 4;
		  this.groupBox_dok.TabStop = false;
		  this.groupBox_dok.Text = "Skup za učenje";
		  // 
		  // checkBox_tfidf
		  // 
		  this.checkBox_tfidf.Enabled = false;
		  this.checkBox_tfidf.Location = new System.Drawing.Point(416, 88);
		  this.checkBox_tfidf.Name = "checkBox_tfidf";
		  this.checkBox_tfidf.Size = new System.Drawing.Size(48, 24);
		  this.checkBox_tfidf.TabIndex = 16;
		  this.checkBox_tfidf.Text = "tfidf";
		  // 
		  // checkBox_norm
		  // 
		  this.checkBox_norm.Checked = true;
		  this.checkBox_norm.CheckState = System.Windows.Forms.CheckState.Checked;
		  this.checkBox_norm.Enabled = false;
		  this.checkBox_norm.Location = new System.Drawing.Point(304, 88);
		  this.checkBox_norm.Name = "checkBox_norm";
		  this.checkBox_norm.Size = new System.Drawing.Size(96, 24);
		  this.checkBox_norm.TabIndex = 15;
		  this.checkBox_norm.Text = "normalizacija";
		  // 
		  // checkBox1
		  // 
		  this.checkBox1.Enabled = false;
		  this.checkBox1.Location = new System.Drawing.Point(176, 88);
		  this.checkBox1.Name = "checkBox1";
		  this.checkBox1.Size = new System.Drawing.Size(120, 24);
		  this.checkBox1.TabIndex = 14;
		  this.checkBox1.Text = "fuzzy inicijalizacija";
		  // 
		  // progressBar_dok
		  // 
		  this.progressBar_dok.Location = new System.Drawing.Point(184, 56);
		  this.progressBar_dok.Name = "progressBar_dok";
		  this.progressBar_dok.Size = new System.Drawing.Size(296, 8);
		  this.progressBar_dok.TabIndex = 3;
		  // 
		  // button_dok
		  // 
		  this.button_dok.Location = new System.Drawing.Point(16, 24);
		  this.button_dok.Name = "button_dok";
		  this.button_dok.Size = new System.Drawing.Size(144, 40);
		  this.button_dok.TabIndex = 1;
		  this.button_dok.Text = "Učitaj dokumente";
		  this.button_dok.Click += new System.EventHandler(this.button_dok_Click);
		  // 
		  // textBox_dok
		  // 
		  this.textBox_dok.Location = new System.Drawing.Point(184, 24);
		  this.textBox_dok.Name = "textBox_dok";
		  this.textBox_dok.Size = new System.Drawing.Size(296, 20);
		  this.textBox_dok.TabIndex = 2;
		  this.textBox_dok.Text = "vjesnik-ucenje-normalized-1.0-1";
		  // 
		  // button2
		  // 
		  this.button2.Location = new System.Drawing.Point(40, 136);
		  this.button2.Name = "button2";
		  this.button2.Size = new System.Drawing.Size(72, 24);
		  this.button2.TabIndex = 9;
		  this.button2.Text = "Uči";
		  this.button2.Click += new System.EventHandler(this.button2_Click);
		  // 
		  // progressBar_uc
		  // 
		  this.progressBar_uc.Location = new System.Drawing.Point(168, 144);
		  this.progressBar_uc.Name = "progressBar_uc";
		  this.progressBar_uc.Size = new System.Drawing.Size(304, 8);
		  this.progressBar_uc.Step = 1;
		  this.progressBar_uc.TabIndex = 11;
		  // 
		  // radio_fuzzy
		  // 
		  this.radio_fuzzy.Location = new System.Drawing.Point(88, 88);
		  this.radio_fuzzy.Name = "radio_fuzzy";
		  this.radio_fuzzy.Size = new System.Drawing.Size(80, 24);
		  this.radio_fuzzy.TabIndex = 13;
		  this.radio_fuzzy.Text = "fuzzy k-nn";
		  // 
		  // radio_knn
		  // 
		  this.radio_knn.Checked = true;
		  this.radio_knn.Location = new System.Drawing.Point(16, 88);
		  this.radio_knn.Name = "radio_knn";
		  this.radio_knn.Size = new System.Drawing.Size(56, 24);
		  this.radio_knn.TabIndex = 12;
		  this.radio_knn.TabStop = true;
		  this.radio_knn.Text = "K-nn";
		  this.radio_knn.CheckedChanged += new System.EventHandler(this.radio_changed);
		  // 
		  // button1
		  // 
		  this.button1.Location = new System.Drawing.Point(416, 16);
		  this.button1.Name = "button1";
		  this.button1.Size = new System.Drawing.Size(72, 32);
		  this.button1.TabIndex = 5;
		  this.button1.Text = "Klasificiraj";
		  this.button1.Click += new System.EventHandler(this.button1_Click);
		  // 
		  // label1
		  // 
		  this.label1.Location = new System.Drawing.Point(24, 24);
		  this.label1.Name = "label1";
		  this.label1.Size = new System.Drawing.Size(16, 24);
		  this.label1.TabIndex = 6;
		  this.label1.Text = "K";
		  // 
		  // label3
		  // 
		  this.label3.Location = new System.Drawing.Point(112, 24);
		  this.label3.Name = "label3";
		  this.label3.Size = new System.Drawing.Size(16, 24);
		  this.label3.TabIndex = 8;
		  this.label3.Text = "m";
		  // 
		  // textBox_m
		  // 
		  this.textBox_m.Location = new System.Drawing.Point(136, 24);
		  this.textBox_m.Name = "textBox_m";
		  this.textBox_m.Size = new System.Drawing.Size(40, 20);
		  this.textBox_m.TabIndex = 4;
		  this.textBox_m.Text = "1,5";
		  // 
		  // textBox_k
		  // 
		  this.textBox_k.Location = new System.Drawing.Point(40, 24);
		  this.textBox_k.Name = "textBox_k";
		  this.textBox_k.Size = new System.Drawing.Size(40, 20);
		  this.textBox_k.TabIndex = 5;
		  this.textBox_k.Text = "15";
		  // 
		  // groupBox_klas
		  // 
		  this.groupBox_klas.Controls.Add(this.progressBar_klas);
		  this.groupBox_klas.Controls.Add(this.progressBar_klas_doc);
		  this.groupBox_klas.Controls.Add(this.label_broj);
		  this.groupBox_klas.Controls.Add(this.label7);
		  this.groupBox_klas.Controls.Add(this.label6);
		  this.groupBox_klas.Controls.Add(this.textBox_klas);
		  this.groupBox_klas.Controls.Add(this.label3);
		  this.groupBox_klas.Controls.Add(this.label1);
		  this.groupBox_klas.Controls.Add(this.button1);
		  this.groupBox_klas.Controls.Add(this.textBox_k);
		  this.groupBox_klas.Controls.Add(this.textBox_m);
		  this.groupBox_klas.Controls.Add(this.label_usp);
		  this.groupBox_klas.Controls.Add(this.label4);
		  this.groupBox_klas.Enabled = false;
		  this.groupBox_klas.Location = new System.Drawing.Point(16, 336);
		  this.groupBox_klas.Name = "groupBox_klas";
		  this.groupBox_klas.Size = new System.Drawing.Size(504, 240);
		  this.groupBox_klas.TabIndex = 9;
		  this.groupBox_klas.TabStop = false;
		  this.groupBox_klas.Text = "Klasifikacija";
		  // 
		  // progressBar_klas
		  // 
		  this.progressBar_klas.Location = new System.Drawing.Point(24, 136);
		  this.progressBar_klas.Name = "progressBar_klas";
		  this.progressBar_klas.Size = new System.Drawing.Size(464, 16);
		  this.progressBar_klas.Step = 1;
		  this.progressBar_klas.TabIndex = 19;
		  // 
		  // progressBar_klas_doc
		  // 
		  this.progressBar_klas_doc.Location = new System.Drawing.Point(24, 96);
		  this.progressBar_klas_doc.Name = "progressBar_klas_doc";
		  this.progressBar_klas_doc.Size = new System.Drawing.Size(464, 16);
		  this.progressBar_klas_doc.Step = 1;
		  this.progressBar_klas_doc.TabIndex = 17;
		  // 
		  // label_broj
		  // 
		  this.label_broj.Location = new System.Drawing.Point(240, 168);
		  this.label_broj.Name = "label_broj";
		  this.label_broj.Size = new System.Drawing.Size(152, 16);
		  this.label_broj.TabIndex = 16;
		  // 
		  // label7
		  // 
		  this.label7.Location = new System.Drawing.Point(72, 168);
		  this.label7.Name = "label7";
		  this.label7.Size = new System.Drawing.Size(136, 16);
		  this.label7.TabIndex = 15;
		  this.label7.Text = "Broj dokumenata";
		  // 
		  // label6
		  // 
		  this.label6.Location = new System.Drawing.Point(24, 64);
		  this.label6.Name = "label6";
		  this.label6.Size = new System.Drawing.Size(88, 24);
		  this.label6.TabIndex = 14;
		  this.label6.Text = "Dokumenti";
		  // 
		  // textBox_klas
		  // 
		  this.textBox_klas.Location = new System.Drawing.Point(128, 64);
		  this.textBox_klas.Name = "textBox_klas";
		  this.textBox_klas.Size = new System.Drawing.Size(352, 20);
		  this.textBox_klas.TabIndex = 13;
		  this.textBox_klas.Text = "vjesnik-testiranje-normalized-1.0-1";
		  // 
		  // label_usp
		  // 
		  this.label_usp.Location = new System.Drawing.Point(240, 200);
		  this.label_usp.Name = "label_usp";
		  this.label_usp.Size = new System.Drawing.Size(152, 24);
		  this.label_usp.TabIndex = 12;
		  // 
		  // label4
		  // 
		  this.label4.Location = new System.Drawing.Point(72, 200);
		  this.label4.Name = "label4";
		  this.label4.Size = new System.Drawing.Size(136, 24);
		  this.label4.TabIndex = 11;
		  this.label4.Text = "Uspješnost klasifikacije";
		  // 
		  // button3
		  // 
		  this.button3.Enabled = false;
		  this.button3.Location = new System.Drawing.Point(72, 600);
		  this.button3.Name = "button3";
		  this.button3.Size = new System.Drawing.Size(136, 23);
		  this.button3.TabIndex = 20;
		  this.button3.Text = "Rezultati";
		  this.button3.Click += new System.EventHandler(this.button3_Click);
		  // 
		  // button4
		  // 
		  this.button4.Location = new System.Drawing.Point(320, 600);
		  this.button4.Name = "button4";
		  this.button4.Size = new System.Drawing.Size(136, 23);
		  this.button4.TabIndex = 21;
		  this.button4.Text = "Kraj";
		  this.button4.Click += new System.EventHandler(this.button4_Click);
		  // 
		  // Form1
		  // 
		  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		  this.ClientSize = new System.Drawing.Size(538, 647);
		  this.Controls.Add(this.button4);
		  this.Controls.Add(this.groupBox_klas);
		  this.Controls.Add(this.groupBox_Kategorije);
		  this.Controls.Add(this.groupBox_dok);
		  this.Controls.Add(this.button3);
		  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		  this.MaximizeBox = false;
		  this.Name = "Form1";
		  this.Text = "Klasifikator";
		  this.groupBox_Kategorije.ResumeLayout(false);
		  this.groupBox_dok.ResumeLayout(false);
		  this.groupBox_klas.ResumeLayout(false);
		  this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void button_kat_Click(object sender, System.EventArgs e)
		{
			// The group is disabled while loading and re-enabled only on failure, so a successful
			// load cannot be repeated.
			groupBox_Kategorije.Enabled = false;
			lista_kategorija = new kategorijaList();
			try
			{
				lista_kategorija.ucitaj_kategorije(textBox_kat.Text);
			}
			catch(Exception )
			{
				MessageBox.Show(this, "Datoteka ne postoji!!!", "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				groupBox_Kategorije.Enabled = true;
				return;
			}
			groupBox_dok.Enabled = true;
			// Training and the method choice stay off until a document set has loaded.
			this.button2.Enabled = this.radio_knn.Enabled = this.radio_fuzzy.Enabled = false;
		}

		private void button_dok_Click(object sender, System.EventArgs e)
		{
			// Each attempt builds a fresh training set bound to the loaded categories, so a failed
			// load leaves nothing half-filled in use.
			Skup_dok = new dokumentiSkup(lista_kategorija);
			try
			{
				Skup_dok.ucitajDokumente(this.textBox_dok.Text, ref progressBar_dok);
			}
			catch(Exception exp)
			{
				MessageBox.Show(this, "Greska u radu s datotekom!!!\n"+exp.Message ,"Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				groupBox_dok.Enabled = true;
				return;
			}
			// After one successful load the load button is locked, so training always works on
			// this single set.
			button_dok.Enabled = false;
			button2.Enabled = radio_knn.Enabled = radio_fuzzy.Enabled = checkBox_norm.Enabled =  checkBox_tfidf.Enabled = true;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			groupBox_dok.Enabled = false;
			if (checkBox_tfidf.Checked)
			{
				if(checkBox_norm.Checked) zastavica = 4; 
				else zastavica = 3;
			}
			else
			{
				if(checkBox_norm.Checked) zastavica = 2; 
				else zastavica = 1;
			}
			// Mode 1 skips the weighting pass. The sort runs in every mode, and the fuzzy training
			// pass runs only when fuzzy k-NN is selected.
			if(zastavica != 1) Skup_dok.izracunaj_tfidf(zastavica, ref progressBar_uc);
			Skup_dok.dodaj_kraj_poredaj(ref progressBar_uc);
			if(radio_fuzzy.Checked) Skup_dok.uci_set(checkBox1.Checked, ref progressBar_uc);
			this.groupBox_klas.Enabled = true;
			// m is only read on the fuzzy k-NN path, so it is locked for plain k-NN.
			if(radio_knn.Checked) this.textBox_m.Enabled = false;
		}
	
		/// <summary>
		/// Classifies every test document and counts the per-category measures from zero. Any
		/// exception, including a non-numeric k or m, re-enables the group for another run.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.groupBox_klas.Enabled = false;
			tocno = 0;
			foreach(kategorijaInfo kat in lista_kategorija.lista_kategorija) kat.TP = kat.FP = kat.FN = kat.TN = kat.broj_dok = 0;
			dokumentiSkup skupZaKlasu = new dokumentiSkup(lista_kategorija);
			int index = 0;
			try
			{
				skupZaKlasu.ucitajDokumente(this.textBox_klas.Text, ref progressBar_klas_doc);
				// The test set is only sorted and not weighted here; zastavica is passed to each
				// classify call instead.
				skupZaKlasu.poredaj(ref progressBar_klas_doc);
				label_broj.Text = skupZaKlasu.brojDokumenata.ToString();
				progressBar_klas.Minimum = 0;
				progressBar_klas.Maximum = skupZaKlasu.brojDokumenata;
				progressBar_klas.Value = 0;
				if(radio_knn.Checked)
				{
					foreach(dokument dok in skupZaKlasu.lista_dokum)
					{
						// k is parsed again for every document, so a bad value fails on the first
						// one before any counting.
						index = Skup_dok.klasificiraj_KNN(dok, Convert.ToInt32(textBox_k.Text), zastavica );
						if(dok.broj_kategorije == index) tocno++;
						// Each result is recorded for every category, which provjeri_kategorije
						// later checks against the document total.
						lista_kategorija.postavi_mjere(dok.broj_kategorije, index);
						progressBar_klas.Value +=1;
					}
				}
				else if(radio_fuzzy.Checked)
				{
					foreach(dokument dok in skupZaKlasu.lista_dokum)
					{
					  index = Skup_dok.klasificiraj_FKNN(dok, Convert.ToDouble(textBox_m.Text), 
																								Convert.ToInt32(textBox_k.Text), zastavica);
						if(dok.broj_kategorije == index) tocno++;
						lista_kategorija.postavi_mjere(dok.broj_kategorije, index);
						progressBar_klas.Value +=1;
					}
				}
				lista_kategorija.provjeri_kategorije(skupZaKlasu.brojDokumenata);
				// Accuracy is the correct share times 100 with the count appended: 450 correct out
				// of 600 shows "75% (450)".
				label_usp.Text =( Convert.ToString(((double)tocno/ (double)skupZaKlasu.brojDokumenata) * 100.0) + "%"); 
				label_usp.Text += " (" + Convert.ToString(tocno) + ")";
				broj_dok_klasi = skupZaKlasu.brojDokumenata;
				button3.Enabled = true;
				return;
			}
			catch(Exception  exp)
			{
				MessageBox.Show(this, exp.Message , "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.groupBox_klas.Enabled = true;
				return;
			}
		}

		private void radio_changed(object sender, System.EventArgs e)
		{						
			// Keeps the two radio buttons mutually exclusive and allows fuzzy initialisation only
			// when fuzzy k-NN is chosen.
			if(sender == radio_knn) radio_fuzzy.Checked = !radio_knn.Checked;
			else  radio_knn.Checked = !radio_fuzzy.Checked;
			checkBox1.Enabled = !radio_knn.Checked;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			string nacin;
			if(radio_knn.Checked) nacin="K-nn";
			else nacin ="Fuzzy K-nn";
			// The dialog shows the last run's figures. It is disposed explicitly because a form
			// shown with ShowDialog is not disposed when it closes.
			rezultati rezul = new rezultati(lista_kategorija, broj_dok_klasi, tocno, nacin);
			rezul.ShowDialog();
			rezul.Dispose();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
	}
}
