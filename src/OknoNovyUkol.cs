using System;
using System.Windows.Forms;

namespace Manager
{
	/// <summary>
	/// New task when built without a task, else the editor of that task.
	/// </summary>
	public partial class OknoNovyUkol : Form
	{
		private MainForm Hlavni;
		private Ukol UpravovanyUkol;
		
		public OknoNovyUkol(MainForm hlavni) : this(hlavni, null)
		{
		}
		
		public OknoNovyUkol(MainForm hlavni, Ukol ukol)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			Hlavni = hlavni;
			UpravovanyUkol = ukol;
			
			comboBox1.Items.Add("");
			foreach(string ikona in MainForm.KatIkony) comboBox1.Items.Add(ikona);
			
			if(ukol == null)
			{
				dateTimePicker1.Value = DateTime.Today;
				comboBox1.SelectedIndex = 0;
				button2.Visible = false;
			}
			else
			{
				this.Text = "Upravit úkol";
				textBox1.Text = ukol.Nazev;
				dateTimePicker1.Value = ukol.Datum;
				checkBox1.Checked = ukol.Dulezity;
				textBox2.Text = ukol.Poznamka;
				comboBox1.SelectedItem = ukol.Ikona;
				// The button names what a click will do, as OznacUkol sets it.
				button2.Text = ukol.Hotovo ? "Obnovit" : "Hotovo";
			}
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			if(UpravovanyUkol == null)
			{
				MainForm.SeznamUkolu.Add(new Ukol(textBox1.Text, dateTimePicker1.Value, checkBox1.Checked, textBox2.Text, comboBox1.Text, false));
			}
			else
			{
				UpravovanyUkol.Nazev = textBox1.Text;
				UpravovanyUkol.Datum = dateTimePicker1.Value;
				UpravovanyUkol.Dulezity = checkBox1.Checked;
				UpravovanyUkol.Poznamka = textBox2.Text;
				UpravovanyUkol.Ikona = comboBox1.Text;
			}
			// Sorts, saves Events.xml and redraws the list.
			Hlavni.AktualizujData(false);
			Close();
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			Hlavni.OznacUkol(button2, UpravovanyUkol);
		}
	}
}
