/*
 * Shows one classification run in a fixed dialog: labels with the method, document count, correct
 * count and success percentage, and a details list with one row per category giving its counts
 * plus the precision and recall derived from them.
 */
namespace klasifikator
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dijalog s rezultatima zadnje klasifikacije: nacin, broj dokumenata, broj tocno klasificiranih i
	/// uspjesnost, te za svaku kategoriju broj_dok, TP, FP, FN, TN, preciznost i odziv.
	/// </summary>
	public class rezultati : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_nacin;
		private System.Windows.Forms.Label label_broj;
		private System.Windows.Forms.Label label_tocno;
		private System.Windows.Forms.Label label_usp;
		private System.Windows.Forms.ListView listView_kat;
		private System.Windows.Forms.Button button_ok;
		private System.ComponentModel.Container components = null;

		public rezultati(kategorijaList lista_kategorija, int broj_dok, int tocno, string nacin)
		{
			// Must run first, since it creates the labels and list that the following lines fill.
			InitializeComponent();
			label_nacin.Text = "Metoda: " + nacin;
			label_broj.Text = "Broj dokumenata: " + broj_dok;
			label_tocno.Text = "Točno klasificiranih: " + tocno;
			// The percentage is computed in double and concatenated without rounding, so for
			// example 9 correct of 10 gives "90%".
			label_usp.Text = "Uspješnost klasifikacije: " + ((double)tocno / (double)broj_dok * 100.0) + "%";
			// Each row's nine strings follow the column order set in InitializeComponent;
			// precision is TP/(TP+FP) and recall is TP/(TP+FN), so TP 3, FP 0, FN 1 gives "1" and
			// "0.75".
			foreach(kategorijaInfo kat in lista_kategorija.lista_kategorija)
				listView_kat.Items.Add(new ListViewItem(new string[] {kat.ime, kat.sifra, kat.broj_dok.ToString(),
					kat.TP.ToString(), kat.FP.ToString(), kat.FN.ToString(), kat.TN.ToString(),
					((double)kat.TP / (kat.TP + kat.FP)).ToString("0.###"), ((double)kat.TP / (kat.TP + kat.FN)).ToString("0.###")}));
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
		  this.label_nacin = new System.Windows.Forms.Label();
		  this.label_broj = new System.Windows.Forms.Label();
		  this.label_tocno = new System.Windows.Forms.Label();
		  this.label_usp = new System.Windows.Forms.Label();
		  this.listView_kat = new System.Windows.Forms.ListView();
		  this.button_ok = new System.Windows.Forms.Button();
		  this.SuspendLayout();
		  // 
		  // label_nacin
		  // 
		  this.label_nacin.Location = new System.Drawing.Point(16, 16);
		  this.label_nacin.Name = "label_nacin";
		  this.label_nacin.Size = new System.Drawing.Size(280, 16);
		  this.label_nacin.TabIndex = 0;
		  // 
		  // label_broj
		  // 
		  this.label_broj.Location = new System.Drawing.Point(16, 40);
		  this.label_broj.Name = "label_broj";
		  this.label_broj.Size = new System.Drawing.Size(280, 16);
		  this.label_broj.TabIndex = 1;
		  // 
		  // label_tocno
		  // 
		  this.label_tocno.Location = new System.Drawing.Point(16, 64);
		  this.label_tocno.Name = "label_tocno";
		  this.label_tocno.Size = new System.Drawing.Size(280, 16);
		  this.label_tocno.TabIndex = 2;
		  // 
		  // label_usp
		  // 
		  this.label_usp.Location = new System.Drawing.Point(16, 88);
		  this.label_usp.Name = "label_usp";
		  this.label_usp.Size = new System.Drawing.Size(280, 16);
		  this.label_usp.TabIndex = 3;
		  // 
		  // listView_kat
		  // 
		  this.listView_kat.Columns.Add("Kategorija", 150, System.Windows.Forms.HorizontalAlignment.Left);
		  this.listView_kat.Columns.Add("Šifra", 40, System.Windows.Forms.HorizontalAlignment.Left);
		  this.listView_kat.Columns.Add("Dokumenata", 80, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("TP", 40, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("FP", 40, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("FN", 40, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("TN", 40, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("Preciznost", 70, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.Columns.Add("Odziv", 55, System.Windows.Forms.HorizontalAlignment.Right);
		  this.listView_kat.FullRowSelect = true;
		  this.listView_kat.GridLines = true;
		  this.listView_kat.Location = new System.Drawing.Point(16, 120);
		  this.listView_kat.Name = "listView_kat";
		  this.listView_kat.Size = new System.Drawing.Size(576, 168);
		  this.listView_kat.TabIndex = 4;
		  this.listView_kat.View = System.Windows.Forms.View.Details;
		  // 
		  // button_ok
		  // 
		  this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
		  this.button_ok.Location = new System.Drawing.Point(256, 304);
		  this.button_ok.Name = "button_ok";
		  this.button_ok.Size = new System.Drawing.Size(96, 24);
		  this.button_ok.TabIndex = 5;
		  this.button_ok.Text = "U redu";
		  // 
		  // rezultati
		  // 
		  this.AcceptButton = this.button_ok;
		  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		  this.ClientSize = new System.Drawing.Size(608, 344);
		  this.Controls.Add(this.button_ok);
		  this.Controls.Add(this.listView_kat);
		  this.Controls.Add(this.label_usp);
		  this.Controls.Add(this.label_tocno);
		  this.Controls.Add(this.label_broj);
		  this.Controls.Add(this.label_nacin);
		  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		  this.MaximizeBox = false;
		  this.MinimizeBox = false;
		  this.Name = "rezultati";
		  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		  this.Text = "Rezultati";
		  this.ResumeLayout(false);

		}
		#endregion
	}
}
