using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Manager.Tests
{
	/// <summary>
	/// One test for each thing a user does, through MainForm as Program opens it.
	/// </summary>
	[TestFixture]
	public class UlohyTesty : Zaklad
	{
		[Test]
		public void StartNacteUkolyIkonyANastaveni()
		{
			Directory.CreateDirectory(Slozka);
			File.WriteAllText(Slozka + "Events.xml", "<Manager><Events><Ukol Nazev=\"Uklidit\" Datum=\"" + DateTime.Now.AddDays(3).ToString() +
			                  "\" Dulezity=\"False\" Hotovo=\"False\" Poznamka=\"\" /></Events></Manager>");
			Nastaveni["StartLocation"] = new Point(50, 60);
			Otevri();
			Assert.AreEqual("Manager 1.2", Okno.Text);
			Assert.AreEqual("Uklidit", MainForm.SeznamUkolu[0].Nazev);
			Assert.AreEqual("", MainForm.SeznamUkolu[0].Ikona);
			CollectionAssert.Contains(MainForm.KatIkony, "prace.png");
			CollectionAssert.AllItemsAreNotNull(MainForm.Ikony);
			Assert.AreEqual(new Point(50, 60), Okno.Location);
		}
		
		[Test]
		public void SeznamKresliSkupinyBarvyAVysku()
		{
			NovyUkol("Včera", DateTime.Now.AddDays(-1), true);
			NovyUkol("Dnes", DateTime.Today, false).Dulezity = true;
			NovyUkol("Zítra", DateTime.Today.AddDays(1), false);
			NovyUkol("Později", DateTime.Today.AddDays(5), false);
			PriDialogu("OknoUpozorneni", delegate(Form d) { d.Close(); });
			Otevri();
			PictureBox obraz = Prvek<PictureBox>(Okno, "pictureBox1");
			// Four rows of 32 px, four headers of 17 px and 10 px below.
			Assert.AreEqual(4 * 32 + 4 * 17 + 10, obraz.Height);
			Bitmap b = new Bitmap(obraz.Width, obraz.Height);
			obraz.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
			// Today's row starts at 30 + 2 headers: a red bar on its left edge for an important task.
			Assert.AreEqual(Color.Red.ToArgb(), b.GetPixel(2, 64 + 10).ToArgb());
			Assert.AreNotEqual(Color.Red.ToArgb(), b.GetPixel(2, 17 + 10).ToArgb());
		}
		
		[Test]
		public void NovyUkolSeUlozi()
		{
			Otevri();
			PriDialogu("OknoNovyUkol", delegate(Form d) {
				Prvek<TextBox>(d, "textBox1").Text = "Koupit chleba";
				Prvek<CheckBox>(d, "checkBox1").Checked = true;
				Prvek<ComboBox>(d, "comboBox1").SelectedItem = "prace.png";
				Prvek<Button>(d, "button1").PerformClick();
			});
			Prvek<ToolStripButton>(Okno, "toolStripButton1").PerformClick();
			Ukol u = MainForm.SeznamUkolu[0];
			Assert.AreEqual("Koupit chleba", u.Nazev);
			Assert.AreEqual(DateTime.Today, u.Datum);
			Assert.IsTrue(u.Dulezity);
			Assert.IsFalse(u.Hotovo);
			Assert.AreEqual("prace.png", u.Ikona);
			StringAssert.Contains("Nazev=\"Koupit chleba\"", Soubor());
		}
		
		[Test]
		public void UpravaUkoluAOznaceniHotovo()
		{
			Ukol u = NovyUkol("Staré", DateTime.Today.AddDays(1), false);
			Otevri();
			string puvodni = null, poOznaceni = null;
			PriDialogu("OknoNovyUkol", delegate(Form d) {
				TextBox nazev = Prvek<TextBox>(d, "textBox1");
				Button hotovo = Prvek<Button>(d, "button2");
				puvodni = nazev.Text + "|" + hotovo.Text;
				nazev.Text = "Nové";
				hotovo.PerformClick();
				poOznaceni = hotovo.Text;
				Prvek<Button>(d, "button1").PerformClick();
			});
			Klikni(100, 17 + 5);
			Assert.AreEqual("Staré|Hotovo", puvodni);
			Assert.AreEqual("Obnovit", poOznaceni);
			Assert.AreEqual("Nové", u.Nazev);
			Assert.IsTrue(u.Hotovo);
			StringAssert.Contains("Nazev=\"Nové\"", Soubor());
		}
		
		[Test]
		public void PrepnutiHotovoSeUlozi()
		{
			Ukol u = NovyUkol("Úkol", DateTime.Today.AddDays(1), false);
			Otevri();
			Klikni(Pravy - 40, 17 + 5);
			Assert.IsTrue(u.Hotovo);
			StringAssert.Contains("Hotovo=\"True\"", Soubor());
			Klikni(Pravy - 40, 17 + 5);
			Assert.IsFalse(u.Hotovo);
		}
		
		[Test]
		public void OdstraneniSeZeptaNeNechaAnoOdstrani()
		{
			NovyUkol("Úkol", DateTime.Today.AddDays(1), false);
			Otevri();
			string titulek = null;
			PriDialogu("MessageBoxForm", delegate(Form d) {
				titulek = d.Text;
				d.DialogResult = DialogResult.No;
			});
			Klikni(Pravy - 10, 17 + 5);
			Assert.AreEqual("Upozornění", titulek);
			Assert.AreEqual(1, MainForm.SeznamUkolu.Count);
			PriDialogu("MessageBoxForm", delegate(Form d) { d.DialogResult = DialogResult.Yes; });
			Klikni(Pravy - 10, 17 + 5);
			Assert.AreEqual(0, MainForm.SeznamUkolu.Count);
			StringAssert.DoesNotContain("Ukol ", Soubor());
		}
		
		[Test]
		public void SkrytiHotovychNenechaMezeru()
		{
			NovyUkol("Hotový", DateTime.Now.AddDays(-1).AddHours(-1), true);
			Ukol zbyvajici = NovyUkol("Zbývá", DateTime.Now.AddDays(-1), false);
			Otevri();
			ToolStripButton skryt = Prvek<ToolStripButton>(Okno, "toolStripButton6");
			skryt.PerformClick();
			Assert.AreEqual("Vše", skryt.Text);
			Assert.AreEqual(32 + 17 + 10, Prvek<PictureBox>(Okno, "pictureBox1").Height);
			// The first visible row is now the pending task.
			Klikni(Pravy - 40, 17 + 5);
			Assert.IsTrue(zbyvajici.Hotovo);
			skryt.PerformClick();
			Assert.AreEqual("Skrýt", skryt.Text);
		}
		
		[Test]
		public void ZvetseniAZmenseni()
		{
			Otevri();
			ToolStripButton tlacitko = Prvek<ToolStripButton>(Okno, "toolStripButton2");
			tlacitko.PerformClick();
			Assert.AreEqual(Screen.PrimaryScreen.WorkingArea.Height, Okno.Height);
			Assert.AreEqual("Zmenšit", tlacitko.Text);
			tlacitko.PerformClick();
			Assert.AreEqual(251, Okno.Height);
			Assert.AreEqual("Zvětšit", tlacitko.Text);
		}
		
		[Test]
		public void UkotveniVpravoVlevoNaStred()
		{
			Otevri();
			Rectangle obrazovka = Screen.AllScreens[0].Bounds;
			ToolStripButton tlacitko = Prvek<ToolStripButton>(Okno, "toolStripButton3");
			tlacitko.PerformClick();
			Assert.AreEqual(obrazovka.Right - Okno.Width, Okno.Left);
			tlacitko.PerformClick();
			Assert.AreEqual(obrazovka.Left, Okno.Left);
			tlacitko.PerformClick();
			Assert.AreEqual(obrazovka.Left + obrazovka.Width / 2 - Okno.Width / 2, Okno.Left);
			Assert.AreEqual("Doprava", tlacitko.Text);
		}
		
		[Test]
		public void PosunOkna()
		{
			Otevri();
			Point pred = Okno.Location;
			ToolStripButton posuv = Prvek<ToolStripButton>(Okno, "toolStripButton5");
			Vyvolej(posuv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Vyvolej(posuv, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
			Vyvolej(posuv, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 25, 15, 0));
			Vyvolej(posuv, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 45, 45, 0));
			Assert.AreEqual(new Point(pred.X + 20, pred.Y + 10), Okno.Location);
		}
		
		[Test]
		public void NastaveniSePouzije()
		{
			Otevri();
			Image ikonaMonitoru = null;
			PriDialogu("OknoNastaveni", delegate(Form d) {
				Prvek<TrackBar>(d, "trackBar1").Value = 60;
				Prvek<CheckBox>(d, "checkBox1").Checked = true;
				Prvek<CheckBox>(d, "checkBox2").Checked = true;
				Prvek<CheckBox>(d, "checkBox3").Checked = true;
				ikonaMonitoru = ((Button)Prvek<FlowLayoutPanel>(d, "flowLayoutPanel1").Controls[0]).Image;
				Prvek<Button>(d, "button2").PerformClick();
			});
			Prvek<ToolStripButton>(Okno, "toolStripButton4").PerformClick();
			Assert.AreEqual(0.6, Okno.Opacity, 0.01);
			Assert.IsTrue(Okno.TopMost);
			Assert.IsTrue(MainForm.StartMinimize);
			Assert.IsTrue(MainForm.ZvukUpozorneni);
			Assert.AreSame(MainForm.Ikony[12], ikonaMonitoru);
		}
		
		[Test]
		public void UkonceniUloziAObnovi()
		{
			NovyUkol("Trvalý", DateTime.Today.AddDays(2), false);
			Otevri();
			Prvek<ToolStripButton>(Okno, "toolStripButton6").PerformClick();
			Prvek<ToolStripButton>(Okno, "toolStripButton2").PerformClick();
			Prvek<ToolStripButton>(Okno, "toolStripButton3").PerformClick();
			Okno.Opacity = 0.5;
			MainForm.StartMinimize = true;
			Point kde = Okno.Location;
			Prvek<ToolStripButton>(Okno, "toolStripButton7").PerformClick();
			// A tray icon left shown would crash or hang Mono's exit.
			Assert.IsFalse(Prvek<NotifyIcon>(Okno, "notifyIcon1").Visible);
			
			MainForm.SeznamUkolu.Clear();
			Nastaveni.Reload();
			Otevri();
			Assert.AreEqual("Trvalý", MainForm.SeznamUkolu[0].Nazev);
			Assert.AreEqual("Vše", Prvek<ToolStripButton>(Okno, "toolStripButton6").Text);
			Assert.AreEqual("Zmenšit", Prvek<ToolStripButton>(Okno, "toolStripButton2").Text);
			Assert.AreEqual("Doleva", Prvek<ToolStripButton>(Okno, "toolStripButton3").Text);
			Assert.AreEqual(kde, Okno.Location);
			Assert.AreEqual(0.5, Okno.Opacity, 0.01);
			Okno.Dispose();
			// Started as Program starts it, the window is minimised once the window manager has it.
			FormWindowState stav = FormWindowState.Normal;
			Okno = new MainForm();
			Otevrena.Add(Okno);
			Timer t = new Timer();
			t.Interval = 1000;
			t.Tick += delegate { t.Stop(); stav = Okno.WindowState; Okno.Close(); };
			t.Start();
			Application.Run(Okno);
			Assert.AreEqual(FormWindowState.Minimized, stav);
		}
		
		[Test]
		public void IkonaVOznamovaciOblasti()
		{
			Otevri();
			// The window stays as the session left it, not as the settings saved it.
			Okno.Location = new Point(70, 80);
			NotifyIcon ikona = Prvek<NotifyIcon>(Okno, "notifyIcon1");
			Vyvolej(ikona, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Cekej(delegate { return Okno.WindowState == FormWindowState.Minimized; });
			Assert.AreEqual(FormWindowState.Minimized, Okno.WindowState);
			Assert.IsFalse(Okno.ShowInTaskbar);
			Vyvolej(ikona, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Cekej(delegate { return Okno.WindowState == FormWindowState.Normal; });
			Assert.AreEqual(FormWindowState.Normal, Okno.WindowState);
			Assert.IsTrue(Okno.ShowInTaskbar);
			Assert.AreEqual(new Point(70, 80), Okno.Location);
			// The menu opens at the pointer, wherever the window is.
			Cursor.Position = new Point(300, 300);
			Vyvolej(ikona, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			ContextMenuStrip menu = Prvek<ContextMenuStrip>(Okno, "contextMenuStrip1");
			Assert.IsTrue(menu.Visible);
			Assert.AreEqual(Cursor.Position, menu.Bounds.Location);
			menu.Items[0].PerformClick();
			Assert.IsTrue(Okno.IsDisposed || !Okno.Visible);
		}
		
		[Test]
		public void UpozorneniNaDnesniUkoly()
		{
			NovyUkol("Dnes hotový", DateTime.Today, true);
			NovyUkol("Dnes zbývá", DateTime.Today.AddHours(9), false);
			NovyUkol("Zítra", DateTime.Today.AddDays(1), false);
			object[] polozky = null;
			PriDialogu("OknoUpozorneni", delegate(Form d) {
				ListBox seznam = Prvek<ListBox>(d, "listBox1");
				polozky = new object[seznam.Items.Count];
				seznam.Items.CopyTo(polozky, 0);
				Prvek<Button>(d, "button1").PerformClick();
			});
			Otevri();
			CollectionAssert.AreEqual(new object[] { "Dnes zbývá" }, polozky);
		}
	}
}
