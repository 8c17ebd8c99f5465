using System;
using System.Drawing;
using System.Windows.Forms;

namespace Manager
{
	/// <summary>
	/// Settings of the main window. "Uložit" applies them; MainForm keeps them at quit.
	/// </summary>
	public partial class OknoNastaveni : Form
	{
		private MainForm Hlavni;
		private Color Pozadi;
		private int VybranyMonitor;
		
		public OknoNastaveni(MainForm hlavni)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			Hlavni = hlavni;
			trackBar1.Value = (int)Math.Round(hlavni.Opacity * 100);
			Pozadi = hlavni.BackColor;
			button1.BackColor = Pozadi;
			checkBox1.Checked = hlavni.TopMost;
			checkBox2.Checked = MainForm.StartMinimize;
			checkBox3.Checked = MainForm.ZvukUpozorneni;
			VybranyMonitor = MainForm.HlavniMonitor;
			
			// One button for each monitor, numbered from 1.
			for(int i = 0; i < Screen.AllScreens.Length; i++)
			{
				Button monitor = new Button();
				monitor.Size = new Size(60, 50);
				monitor.Text = (i + 1).ToString();
				monitor.TextImageRelation = TextImageRelation.ImageAboveText;
				monitor.Tag = i;
				monitor.Click += new EventHandler(MonitorClick);
				flowLayoutPanel1.Controls.Add(monitor);
			}
			NastavIkonyMonitoru();
		}
		
		/// <summary>
		/// The chosen monitor shows main_screen (Ikony[12]), the others slave_screen (Ikony[13]).
		/// </summary>
		private void NastavIkonyMonitoru()
		{
			foreach(Button monitor in flowLayoutPanel1.Controls)
			{
				monitor.Image = MainForm.Ikony[(int)monitor.Tag == VybranyMonitor ? 12 : 13];
			}
		}
		
		void MonitorClick(object sender, EventArgs e)
		{
			VybranyMonitor = (int)((Button)sender).Tag;
			NastavIkonyMonitoru();
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			colorDialog1.Color = Pozadi;
			if(colorDialog1.ShowDialog(this) == DialogResult.OK)
			{
				Pozadi = colorDialog1.Color;
				button1.BackColor = Pozadi;
			}
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			Hlavni.Opacity = trackBar1.Value / 100.0;
			Hlavni.BackColor = Pozadi;
			Hlavni.TopMost = checkBox1.Checked;
			MainForm.StartMinimize = checkBox2.Checked;
			MainForm.ZvukUpozorneni = checkBox3.Checked;
			MainForm.HlavniMonitor = VybranyMonitor;
			Close();
		}
	}
}
