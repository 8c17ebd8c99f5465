using System;
using System.Media;
using System.Windows.Forms;

namespace Manager
{
	/// <summary>
	/// Reminder at start: lists today's tasks that are not done yet.
	/// </summary>
	public partial class OknoUpozorneni : Form
	{
		public OknoUpozorneni(MainForm hlavni)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.Text = hlavni.Text;
			// The same test as MainForm.JeDnesUkol.
			foreach(Ukol u in MainForm.SeznamUkolu)
			{
				if(u.Datum.ToShortDateString() == DateTime.Now.ToShortDateString() && !u.Hotovo)
				{
					listBox1.Items.Add(u.Nazev);
				}
			}
		}
		
		void OknoUpozorneniShown(object sender, EventArgs e)
		{
			if(MainForm.ZvukUpozorneni) SystemSounds.Exclamation.Play();
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
