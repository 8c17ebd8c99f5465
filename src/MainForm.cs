/*
 * Shows the task list in a borderless window with a toolbar on top. Tasks are loaded from an XML
 * file in the user's documents folder into the shared static SeznamUkolu, sorted by date, and
 * painted onto pictureBox1 as 30-pixel rows grouped under day headings. PictureBox1Paint and
 * PictureBox1MouseClick walk the list with the same layout arithmetic, so a click maps to the row
 * drawn there, and most changes go through AktualizujData, which resorts, resizes the picture box,
 * optionally saves and repaints. Window size, screen side, hiding of finished tasks and other
 * options are read from application settings in MainForm_Load and written back in
 * MainFormFormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Manager
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// With FormBorderStyle.None the window style lacks WS_MINIMIZEBOX, so it is added back
		/// here to let the borderless window be minimized; CS_DBLCLKS makes the window class
		/// receive double-click messages.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				const int WS_MINIMIZEBOX = 0x20000; 
		        const int CS_DBLCLKS = 0x8;
        
				var cp = base.CreateParams;
				cp.Style = cp.Style | WS_MINIMIZEBOX;
				cp.ClassStyle = cp.ClassStyle | CS_DBLCLKS;
				return cp;
			}
		}
		
		public enum Opakovani
		{
			zadne,
			kazdyden,
			pracovnidny,
			vikend,
			kazdytyden,
			lichytyden,
			sudytyden,
			kazdymesic
		}
		
		/// <summary>
		/// Shared task list that AktualizujData keeps sorted by Datum, ascending. Painting and
		/// click hit-testing both rely on that order to place each day heading before its group.
		/// </summary>
		public static List<Ukol> SeznamUkolu = new List<Ukol>();
		
		/// <summary>
		/// Half the height of a task row: each row is Velikost*2 = 30 px, and its second text line
		/// starts Velikost px below the first.
		/// </summary>
		private static int Velikost = 15;
		private bool mMaximalizovano = false;
		
		/// <summary>
		/// Indexes used here: 0 and 1 are the row state icons, 2 and 3 are the toggle and delete
		/// icons drawn on each row, and 4/5, 6/7/8 and 10/11 are swapped onto the size, position
		/// and hide toolbar buttons.
		/// </summary>
		public static Image[] Ikony = new Image[14];
		/// <summary>
		/// File names, without the folder, of the PNGs in engine/img/category; a task's Ikona holds
		/// one such name.
		/// </summary>
		public static List<string> KatIkony = new List<string>();
		public static string Verze = "1.2";
		/// <summary>
		/// Total height added by day headings in the last paint, 17 px per heading, which
		/// AktualizujData reads back when sizing pictureBox1.
		/// </summary>
		private static int PrictiVysku = 0;
		/// <summary>
		/// Cursor offset inside the Posun button when a drag began; Posun stays true while the
		/// button is held.
		/// </summary>
		private Point PosunPozice = new Point(0,0);
		private static bool Posun = false;
		/// <summary>
		/// When set, the next paint resizes pictureBox1 to fit the rows it actually drew and then
		/// repaints once more.
		/// </summary>
		private static bool StartRefresh = true;
		public static bool StartMinimize = false;
		public static bool ZvukUpozorneni = true;
		/// <summary>
		/// Horizontal placement: 0 is centred, 1 is the left edge and 2 is the right edge of the
		/// chosen monitor; the position button shows the next step of the cycle.
		/// </summary>
		private int mPozice = 0;
		private static bool SkrytHotove = false;
		/// <summary>
		/// Index into Screen.AllScreens used for every height and position change; it must name a
		/// connected screen, or the indexing throws.
		/// </summary>
		public static int HlavniMonitor = 0;
		
		/// <summary>
		/// Folder of the entry assembly; the engine/img images are loaded relative to it, so they
		/// must sit beside the executable.
		/// </summary>
		public static string SlozkaExe = (new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location)).Directory.ToString();
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Loading has to follow InitializeComponent because it calls AktualizujData, which
			// resizes and refreshes pictureBox1.
			NactiUkolyZeSouboru();
			NactiZeSlozky(SlozkaExe + "/engine/img/category");
			// Image.FromFile throws if a file is missing, so all fourteen images must be present
			// for the form to open.
			Ikony[0] = Image.FromFile(SlozkaExe + "/engine/img/check.png");
			Ikony[1] = Image.FromFile(SlozkaExe + "/engine/img/help.png");
			Ikony[2] = Image.FromFile(SlozkaExe + "/engine/img/refresh.png");
			Ikony[3] = Image.FromFile(SlozkaExe + "/engine/img/cancel.png");
			Ikony[4] = Image.FromFile(SlozkaExe + "/engine/img/minimize.png");
			Ikony[5] = Image.FromFile(SlozkaExe + "/engine/img/maximize.png");
			Ikony[6] = Image.FromFile(SlozkaExe + "/engine/img/doprava.png");
			Ikony[7] = Image.FromFile(SlozkaExe + "/engine/img/doleva.png");
			Ikony[8] = Image.FromFile(SlozkaExe + "/engine/img/doprostred.png");
			Ikony[9] = Image.FromFile(SlozkaExe + "/engine/img/logo.png");
			Ikony[10] = Image.FromFile(SlozkaExe + "/engine/img/show.png");
			Ikony[11] = Image.FromFile(SlozkaExe + "/engine/img/hide.png");
			Ikony[12] = Image.FromFile(SlozkaExe + "/engine/img/main_screen.png");
			Ikony[13] = Image.FromFile(SlozkaExe + "/engine/img/slave_screen.png");
			
			this.Text = "Manager " + Verze;
		}
		
		/// <summary>
		/// Appends every .png name in the folder to KatIkony without clearing it first, so a second
		/// call adds duplicates; a missing folder makes Directory.GetFiles throw.
		/// </summary>
		public void NactiZeSlozky(string Odkud)
		{
			string[] files = System.IO.Directory.GetFiles(Odkud, "*.png");
			foreach (String file in files)
			{
            	KatIkony.Add(Path.GetFileName(file));
			}
		}
		
		/// <summary>
		/// Resorts, resizes and repaints after a change; passing BezUlozeni as true skips writing
		/// Events.xml.
		/// </summary>
		public void AktualizujData(bool BezUlozeni)
		{
			SeznamUkolu.Sort((x, y) => DateTime.Compare(x.Datum, y.Datum));
			// First estimate is 2*(Velikost+1) = 32 px per task, hidden finished tasks included,
			// plus the last paint's heading height and 10 px, with a minimum of 47. For example, 3
			// tasks and two headings give 96+34+10 = 140; the paint pass then corrects this to the
			// rows really drawn.
			pictureBox1.Height = Math.Max(Velikost * 2 + 17, (SeznamUkolu.Count * (Velikost + 1) * 2) + PrictiVysku + 10);

			if(!BezUlozeni) UlozUkolyDoSouboru();
			
			StartRefresh = true;
			pictureBox1.Refresh();
			panel1.Refresh();
		}
		
		/// <summary>
		/// Draws each visible task as a two-line row: state or category icon, then name and date in
		/// green (finished), red (unfinished and due today) or black, toggle and delete icons at
		/// the right, and a red left bar for important tasks.
		/// </summary>
		void PictureBox1Paint(object sender, PaintEventArgs e)
		{
			double vicepruhlednost = 0.2;
			
			Brush brushCernej = new SolidBrush(Color.Black);
			Brush brushZelenej = new SolidBrush(Color.DarkGreen);
			Brush brushCervenej = new SolidBrush(Color.Red);
			
			Font drawFont1 = new Font(FontFamily.GenericSansSerif, 10);
			
			// Separator colour is the back colour with every channel, alpha included, scaled by
			// 0.2. The designer colour (255,240,243,112) gives (51,48,48,22), a dark, mostly
			// transparent line.
			Pen oddelovac = new Pen(Color.FromArgb((int)(BackColor.A*vicepruhlednost),(int)(BackColor.R*vicepruhlednost),(int)(BackColor.G*vicepruhlednost),(int)(BackColor.B*vicepruhlednost)));
			
			int i = 0;
			int Y = 0;
			int PridatKY=0;
			
			bool PridanMinDnes = false;
			bool PridanMinZitra = false;
			bool PridanMinNasleduje = false;
			bool PridanMinMinule = false;
		
			foreach(Ukol ukl in SeznamUkolu)
			{
				// Equals 30*i plus the headings drawn so far: for i = 0 the first term is -30+30 =
				// 0, and for i = 2 it is 60. i counts only drawn rows, so hidden finished tasks
				// take no space.
				Y=Math.Max(0,Velikost*2*(i-1)+Velikost*2)+PridatKY;

				if(ukl.Hotovo && SkrytHotove) {} else
				{
					Brush barevnaBarva;
					Image barevnaIkona;
					
					if(ukl.Hotovo)
					{
						barevnaBarva = brushZelenej;
						barevnaIkona = Ikony[0];
					}
					else
					{
						barevnaBarva = brushCernej;
						barevnaIkona = Ikony[1];
						if(ukl.Datum.ToShortDateString()==DateTime.Now.ToShortDateString()) barevnaBarva = brushCervenej;
					}
					
					//NAPIS DEN
					e.Graphics.DrawLine(oddelovac, 0, Y, pictureBox1.Width, Y);
					// Tasks are grouped by calendar day: today, tomorrow, later than a day from
					// now, or earlier. The first task of each group gets a 17 px heading (1+15+1)
					// that pushes down this row and, through PridatKY, every later one.
					// PictureBox1MouseClick repeats these steps and must change with them.
					if(ukl.Datum.ToShortDateString()==DateTime.Now.ToShortDateString())
					{
						if(!PridanMinDnes)
						{
							Y++;
							e.Graphics.DrawString("Dnes", drawFont1, brushCernej, 10, Y);
							Y +=15;
							e.Graphics.DrawLine(oddelovac, 0, Y, pictureBox1.Width, Y);
							++Y;
		
							PridanMinDnes = true;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum.ToShortDateString()==DateTime.Now.AddDays(1).ToShortDateString())
					{
						if(!PridanMinZitra)
						{
							Y++;
							e.Graphics.DrawString("Zítra", drawFont1, brushCernej, 10, Y);
							Y +=15;
							e.Graphics.DrawLine(oddelovac, 0, Y, pictureBox1.Width, Y);
							++Y;
		
							PridanMinZitra = true;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum >= DateTime.Now.AddDays(1))
					{
						if(!PridanMinNasleduje)
						{
							Y++;
							e.Graphics.DrawString("Následuje", drawFont1, brushCernej, 10, Y);
							Y +=15;
							e.Graphics.DrawLine(oddelovac, 0, Y, pictureBox1.Width, Y);
							++Y;
		
							PridanMinNasleduje = true;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum < DateTime.Now)
					{
						if(!PridanMinMinule)
						{
							Y++;
							e.Graphics.DrawString("Starší", drawFont1, brushCernej, 10, Y);
							Y +=15;
							e.Graphics.DrawLine(oddelovac, 0, Y, pictureBox1.Width, Y);
							++Y;
		
							PridanMinMinule = true;
							PridatKY += 17;
						}
					}
					
					// A category icon replaces the state icon only for unfinished tasks. It is
					// read from disk on every paint and disposed right after, while the Ikony
					// images stay loaded.
					if(ukl.Ikona != "")
					{
						if(!ukl.Hotovo)barevnaIkona = Image.FromFile(SlozkaExe + "/engine/img/category/" + ukl.Ikona);
						
						e.Graphics.DrawImage(barevnaIkona, 10, Y+3,24,24);
						e.Graphics.DrawString(ukl.Nazev, drawFont1, barevnaBarva, 40, Y);
						if(!ukl.Hotovo)barevnaIkona.Dispose();
					}
					else 
					{
						e.Graphics.DrawImage(barevnaIkona, 10, Y+3,24,24);
						e.Graphics.DrawString(ukl.Nazev, drawFont1, barevnaBarva, 40, Y);
					}
					
					e.Graphics.DrawString(ukl.CoToJeZaDen() + " " + ukl.DenVTydnu() + " " + ukl.Datum.ToLongDateString(), drawFont1, barevnaBarva, 40, Y+Velikost);
					
					// The delete icon sits flush with pictureBox1.Right and the toggle icon 30 px
					// to its left; PictureBox1MouseClick tests these same 24 px squares.
					e.Graphics.DrawImage(Ikony[3], pictureBox1.Right - 24,Y+3,24,24);
					e.Graphics.DrawImage(Ikony[2], (pictureBox1.Right - 24) - 30,Y+3,24,24);
					
					if(ukl.Dulezity) using(Pen pruh = new Pen(brushCervenej,7)) e.Graphics.DrawLine(pruh, 0, Y, 0, Y+Velikost*2);
					
					++i;
				}
			}
			brushCernej.Dispose();
			brushZelenej.Dispose();
			brushCervenej.Dispose();
			drawFont1.Dispose();
			oddelovac.Dispose();
			
			// Kept for AktualizujData's next size estimate.
			PrictiVysku = PridatKY;
			
			// The final height counts only drawn rows: 2 rows with two headings give 2*32+34+10 =
			// 108. Clearing the flag before Refresh lets the second paint run without resizing
			// again.
			if(StartRefresh)
			{
				pictureBox1.Height = (i * (Velikost + 1) * 2) + PrictiVysku + 10;
				StartRefresh = false;
				pictureBox1.Refresh();
			}
		}
		
		/// <summary>
		/// Hit-tests a click by replaying the paint layout. With one past task and one task due
		/// today, the first row's zone starts at 17 and the second at 30+17+17 = 64, matching
		/// Paint. Clicks in the bottom 5 px of a row, below the 24 px zones, hit nothing. The
		/// handler stops at the first hit because each action can reorder or shrink the list.
		/// </summary>
		void PictureBox1MouseClick(object sender, MouseEventArgs e)
		{
			int i = 0;
			int Y = 0;
			int PridatKY=0;
			
			bool PridanMinDnes = false;
			bool PridanMinZitra = false;
			bool PridanMinNasleduje = false;
			bool PridanMinMinule = false;
			
			foreach(Ukol ukl in SeznamUkolu)
			{
				Y=Math.Max(0,Velikost*2*(i-1)+Velikost*2)+PridatKY;
				
				if(ukl.Hotovo && SkrytHotove) {} else
				{
				if(ukl.Datum.ToShortDateString()==DateTime.Now.ToShortDateString())
					{
						if(!PridanMinDnes)
						{
							PridanMinDnes = true;
							Y +=17;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum.ToShortDateString()==DateTime.Now.AddDays(1).ToShortDateString())
					{
						if(!PridanMinZitra)
						{
							PridanMinZitra = true;
							Y +=17;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum >= DateTime.Now.AddDays(1))
					{
						if(!PridanMinNasleduje)
						{
							PridanMinNasleduje = true;
							Y +=17;
							PridatKY += 17;
						}
					}
					else if(ukl.Datum < DateTime.Now)
					{
						if(!PridanMinMinule)
						{
							PridanMinMinule = true;
							Y +=17;
							PridatKY += 17;
						}
					}					
					
					// Toggle zone spans X from Right-54 to Right-30. It is tested before the edit
					// zone, so the shared column at Right-54 toggles.
					if(e.X >=(pictureBox1.Right - 24) - 30 && e.X <= pictureBox1.Right - 30 && e.Y >= Y && e.Y <= Y + 24)
					{
						if(ukl.Hotovo)
						{
							ukl.Hotovo = false;
						}
						else
						{
							ukl.Hotovo = true;
						}
						// Saves, because the finished state changed.
						AktualizujData(false);
						return;
					}
					
					if(e.X >= pictureBox1.Right - 24 && e.X <= pictureBox1.Right && e.Y >= Y && e.Y <= Y + 24)
					{
						OdstranitUkol(ukl);
						return;
					}
					
					// Anything left of the toggle icon opens the task for editing; afterwards the
					// list is resorted and repainted without saving here.
					if(e.X <= (pictureBox1.Right - 24) - 30 && e.Y >= Y && e.Y <= Y + 24)
					{
						OknoNovyUkol noud = new OknoNovyUkol(this, ukl);
						noud.ShowDialog();
						noud.Dispose();
						AktualizujData(true);
						
						return;
					}
					
					++i;
				}
			}
		}
		
		/// <summary>
		/// Removes the task only after a Yes in the confirmation box, then saves the shortened
		/// list.
		/// </summary>
		private void OdstranitUkol(Ukol KteryOdstranit)
		{
			if(MessageBox.Show("Opravdu chcete odstranit tento úkol ?", "Upozornění", MessageBoxButtons.YesNo) == DialogResult.No) return;
			
			SeznamUkolu.Remove(KteryOdstranit);
			AktualizujData(false);
		}
		
		/// <summary>
		/// Flips the finished state and sets the given button's text to the opposite action; it
		/// repaints but neither resorts nor saves.
		/// </summary>
		public void OznacUkol(Button tl, Ukol u)
		{
			if(u.Hotovo) 
			{
				u.Hotovo = false;
				tl.Text = "Hotovo";
			}
			else
			{
				u.Hotovo = true;
				tl.Text = "Obnovit";
			}
			pictureBox1.Refresh();
		}
		
		/// <summary>
		/// Rewrites Documents/Manager/Events.xml from scratch, creating the folder if needed: a
		/// Manager element holding Events, with one Ukol element per task in current list order and
		/// booleans written as True/False.
		/// </summary>
		public void UlozUkolyDoSouboru()
		{
			string Slozka = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Manager/";
			
			if(!Directory.Exists(Slozka)) Directory.CreateDirectory(Slozka);
			
			XmlDocument Dokument = new XmlDocument();
			XmlElement Root = Dokument.CreateElement("Manager");
			XmlElement Udalosti = Dokument.CreateElement("Events");
			
			foreach(Ukol u in SeznamUkolu)
			{
				XmlElement ukol = Dokument.CreateElement("Ukol");
				ukol.SetAttribute("Nazev", u.Nazev);
				// Written in the current culture's default format, the same one DateTime.Parse
				// reads in NactiUkolyZeSouboru.
				ukol.SetAttribute("Datum", u.Datum.ToString());
				ukol.SetAttribute("Dulezity", u.Dulezity.ToString());
				ukol.SetAttribute("Hotovo", u.Hotovo.ToString());
				ukol.SetAttribute("Poznamka", u.Poznamka);
				ukol.SetAttribute("Ikona", u.Ikona);

				Udalosti.AppendChild(ukol);
			}
			
			Dokument.AppendChild(Root);
			Root.AppendChild(Udalosti);

			Dokument.Save(Slozka + "Events.xml");
		}
		
		/// <summary>
		/// Replaces SeznamUkolu with the tasks in Events.xml; without the file, the list is left as
		/// it is. Ikona may be absent and then becomes "", while the other five attributes are read
		/// without a check.
		/// </summary>
		public void NactiUkolyZeSouboru()
		{
			string Slozka = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Manager/";
			
			if(!File.Exists(Slozka + "Events.xml")) return;

			SeznamUkolu.Clear();
			
			XmlDocument NactiDokument = new XmlDocument();
			NactiDokument.Load(Slozka + "Events.xml");

			XmlNode managerNode = NactiDokument.SelectSingleNode("Manager");
			XmlNode udalostiNode = managerNode.SelectSingleNode("Events");
			XmlNodeList Ukoly = udalostiNode.SelectNodes("Ukol");

			foreach (XmlNode ukolNode in Ukoly)
			{
				// Ukol takes Nazev, Datum, Dulezity, Poznamka, Ikona, Hotovo in this order, which
				// is not the order the attributes are written.
				SeznamUkolu.Add(new Ukol(
				                	ukolNode.Attributes["Nazev"].Value,
				                	DateTime.Parse(ukolNode.Attributes["Datum"].Value),
				                	Boolean.Parse(ukolNode.Attributes["Dulezity"].Value),
				                	ukolNode.Attributes["Poznamka"].Value,
				                	(ukolNode.Attributes["Ikona"] != null) ? ukolNode.Attributes["Ikona"].Value : "",
				                	Boolean.Parse(ukolNode.Attributes["Hotovo"].Value)
				                	));
			}
			// Sorts and sizes the list without writing the file straight back.
			AktualizujData(true);
		}
		/// <summary>
		/// Opens the new-task dialog modally with this form as owner and disposes it on return.
		/// </summary>
		void ToolStripButton1Click(object sender, EventArgs e)
		{
			OknoNovyUkol noud = new OknoNovyUkol(this);
			noud.ShowDialog(this);
			noud.Dispose();
		}
		
		/// <summary>
		/// Saves the tasks and stores every setting MainForm_Load reads, so the next start restores
		/// size, side, opacity, colour and options.
		/// </summary>
		void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{
			UlozUkolyDoSouboru();
			// Takes the tray icon away: on Mono one still shown crashes or hangs the exit.
			notifyIcon1.Visible = false;
			
			Manager.Properties.Settings.Default.Maximize = mMaximalizovano;
			Manager.Properties.Settings.Default.Pozice = mPozice;
			Manager.Properties.Settings.Default.StartLocation = this.Location;
			Manager.Properties.Settings.Default.Hide = SkrytHotove;
			Manager.Properties.Settings.Default.Viditelnost = this.Opacity;
			Manager.Properties.Settings.Default.Pozadi = this.BackColor;
			Manager.Properties.Settings.Default.Navrchu = this.TopMost;
			Manager.Properties.Settings.Default.StartMinimize = MainForm.StartMinimize;
			Manager.Properties.Settings.Default.ZvukUpozorneni = MainForm.ZvukUpozorneni;
			Manager.Properties.Settings.Default.HlavniMonitor = MainForm.HlavniMonitor;
			Manager.Properties.Settings.Default.Save();
		}
		
		/// <summary>
		/// Toggles between the full working-area height of the chosen monitor and the 251 px
		/// default. The panel sits 41 px down and is 79 px shorter than the tall form, or 210 px
		/// tall when small; the button then offers the opposite step.
		/// </summary>
		private void NastavVysku()
		{
			if(mMaximalizovano == false)
			{
				this.Height = Screen.AllScreens[MainForm.HlavniMonitor].WorkingArea.Height;
				this.Top = Screen.AllScreens[MainForm.HlavniMonitor].WorkingArea.Top;
				panel1.Height = this.Height - 79;
				toolStripButton2.Image = Ikony[4];
				toolStripButton2.Text = "Zmenšit";
				mMaximalizovano = true;
			}
			else
			{
				this.Height = 251;
				panel1.Height = 251-41;
				toolStripButton2.Image = Ikony[5];
				toolStripButton2.Text = "Zvětšit";
				mMaximalizovano = false;
			}
		}
		
		void ToolStripButton2Click(object sender, EventArgs e)
		{
			NastavVysku();
		}
		
		void ToolStripButton3Click(object sender, EventArgs e)
		{
			NastavPoziciOkna();
		}
		
		/// <summary>
		/// Cycles centre, then right, then left, then centre again: from 0 the window goes to the
		/// right edge and stores 2, from 2 to the left edge and stores 1, and from 1 back to centre
		/// and stores 0. Centring uses &gt;&gt; 1 for half widths, so a 1920 px screen at 0 with a
		/// 384 px form gives 960-192 = 768.
		/// </summary>
		private void NastavPoziciOkna()
		{
			if(mPozice == 0)
			{
				toolStripButton3.Image = Ikony[7];
				toolStripButton3.Text = "Doleva";
				this.Left = Screen.AllScreens[MainForm.HlavniMonitor].Bounds.Right-this.Width;
				mPozice = 2;
			}
			else if(mPozice == 1)
			{
				toolStripButton3.Image = Ikony[6];
				toolStripButton3.Text = "Doprava";
				this.Left = Screen.AllScreens[MainForm.HlavniMonitor].Bounds.Left + (Screen.AllScreens[MainForm.HlavniMonitor].Bounds.Width >> 1) - (this.Width >> 1);
				mPozice = 0;
			}
			else if(mPozice == 2)
			{
				toolStripButton3.Image = Ikony[8];
				toolStripButton3.Text = "Na střed";
				this.Left = Screen.AllScreens[MainForm.HlavniMonitor].Bounds.Left;
				mPozice = 1;
			}
		}
		
		/// <summary>
		/// Brings the toolbar images and texts, and the window height, in line with the state
		/// restored from settings. It does not move the window sideways; that position comes from
		/// StartLocation.
		/// </summary>
		private void NastavIkony()
		{
			if(mPozice == 1)
			{
				toolStripButton3.Image = Ikony[8];
				toolStripButton3.Text = "Na střed";
			}
			else if(mPozice == 2)
			{
				toolStripButton3.Image = Ikony[7];
				toolStripButton3.Text = "Doleva";
			}
			else if(mPozice == 0)
			{
				toolStripButton3.Image = Ikony[6];
				toolStripButton3.Text = "Doprava";
			}
			
			if(mMaximalizovano == false)
			{
				this.Height = 251;
				panel1.Height = 251-41;
				toolStripButton2.Image = Ikony[5];
				toolStripButton2.Text = "Zvětšit";
			}
			else
			{
				this.Height = Screen.AllScreens[MainForm.HlavniMonitor].WorkingArea.Height;
				this.Top = Screen.AllScreens[MainForm.HlavniMonitor].WorkingArea.Top;
				panel1.Height = this.Height - 79;
				toolStripButton2.Image = Ikony[4];
				toolStripButton2.Text = "Zmenšit";
			}
			
			
			if(SkrytHotove)
			{
				toolStripButton6.Image = Ikony[10];
				toolStripButton6.Text = "Vše";
			}
			else
			{
				toolStripButton6.Image = Ikony[11];
				toolStripButton6.Text = "Skrýt";
			}
		}
		
		void MainForm_Load(object sender, EventArgs e)
		{
			// Runs once, as on Windows: Mono raises Load again each time ShowInTaskbar recreates
			// the window.
			this.Load -= new System.EventHandler(this.MainForm_Load);
			mMaximalizovano = Manager.Properties.Settings.Default.Maximize;
			mPozice = Manager.Properties.Settings.Default.Pozice;
			this.Location = Manager.Properties.Settings.Default.StartLocation;
			SkrytHotove = Manager.Properties.Settings.Default.Hide;
			this.Opacity = Manager.Properties.Settings.Default.Viditelnost;
			this.BackColor = Manager.Properties.Settings.Default.Pozadi;
			this.TopMost = Manager.Properties.Settings.Default.Navrchu;
			MainForm.StartMinimize = Manager.Properties.Settings.Default.StartMinimize;
			MainForm.ZvukUpozorneni = Manager.Properties.Settings.Default.ZvukUpozorneni;
			MainForm.HlavniMonitor = Manager.Properties.Settings.Default.HlavniMonitor;
			
			// HlavniMonitor is already set at this point, which matters because NastavIkony
			// indexes Screen.AllScreens with it.
			NastavIkony();
			
			if(StartMinimize)
			{
				this.WindowState = FormWindowState.Minimized;
				// Mono maps the window after Load and drops that state: minimise again once shown.
				this.Shown += delegate { BeginInvoke(new MethodInvoker(delegate { this.WindowState = FormWindowState.Minimized; })); };
			}
			
			// When an unfinished task is due today, shows the reminder modally during Load, before
			// the main window appears.
			if(JeDnesUkol())
			{
				OknoUpozorneni ouk = new OknoUpozorneni(this);
				ouk.ShowDialog();
			}
		}
		
		/// <summary>
		/// A right click opens the menu, whose only item closes the form. A left click restores a
		/// minimized window or minimizes a normal one; any other window state is left alone.
		/// </summary>
		void NotifyIcon1MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				contextMenuStrip1.Show(Cursor.Position);
			}
			else if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				if(this.WindowState == FormWindowState.Minimized)
				{
					this.WindowState = FormWindowState.Normal;
					this.ShowInTaskbar = true;
				}
				else if(this.WindowState == FormWindowState.Normal)
				{
					// Taskbar entry first: changing it recreates the window, which on Mono restores
					// a minimized one.
					this.ShowInTaskbar = false;
					this.WindowState = FormWindowState.Minimized;
				}
			}
		}
		
		void UkončitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Close();
		}
		
		void ToolStripButton4Click(object sender, EventArgs e)
		{
			OknoNastaveni ons = new OknoNastaveni(this);
			ons.ShowDialog(this);
			ons.Dispose();
		}
		
		/// <summary>
		/// Only the view changes, so the list is repainted without saving; the choice itself is
		/// stored when the form closes.
		/// </summary>
		void ToolStripButton6Click(object sender, EventArgs e)
		{
			
			if(SkrytHotove)
			{
				toolStripButton6.Image = Ikony[11];
				toolStripButton6.Text = "Skrýt";
				SkrytHotove = false;
			}
			else
			{
				toolStripButton6.Image = Ikony[10];
				toolStripButton6.Text = "Vše";
				SkrytHotove = true;
			}
			AktualizujData(true);
		}
		
		void ToolStripButton7Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Compares calendar days as short-date strings, so the time of day does not matter.
		/// </summary>
		public bool JeDnesUkol()
		{
			
			foreach(Ukol u in SeznamUkolu)
            {
            	if(u.Datum.ToShortDateString() == DateTime.Now.ToShortDateString() && !u.Hotovo)
            	{
            		return true;
            	}
            }

			return false;
		}
		
		void ToolStripButton5MouseDown(object sender, MouseEventArgs e)
		{
			Posun = true;
			// Records where inside the button the press happened.
			PosunPozice = new Point(e.X,e.Y);
		}
		
		void ToolStripButton5MouseMove(object sender, MouseEventArgs e)
		{
			if(Posun)
			{
				this.Cursor = Cursors.NoMove2D;
				// Because the form has no border, PointToScreen of (0,0) equals Location, so the
				// form shifts by how far the cursor moved from the press point. Pressed at (10,20)
				// and now at (15,18), it moves 5 right and 2 up.
				Point posunMysi = this.PointToScreen(e.Location);
				this.Location = new Point(posunMysi.X-PosunPozice.X, posunMysi.Y-PosunPozice.Y);
			}
			else this.Cursor = Cursors.Default;
		}
		
		void ToolStripButton5MouseUp(object sender, MouseEventArgs e)
		{
			// Ends the drag; the next mouse move resets the cursor.
			Posun = false;
		}
		
		void ToolStrip1MouseMove(object sender, MouseEventArgs e)
		{
			
		}
	}
}
