using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Manager.Tests
{
	/// <summary>
	/// Runs the tests in this process, so MainForm.SlozkaExe is this folder with engine/img beside it.
	/// </summary>
	public static class Spoustec
	{
		[STAThread]
		public static int Main(string[] args)
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			List<string> volby = new List<string> { typeof(Spoustec).Assembly.Location, "-domain:None", "-nologo", "-noresult" };
			volby.AddRange(args);
			return NUnit.ConsoleRunner.Runner.Main(volby.ToArray());
		}
	}
	
	/// <summary>
	/// Each test starts with no Events.xml, default settings and MainForm's statics as at start.
	/// </summary>
	public abstract class Zaklad
	{
		protected const BindingFlags Vse = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		protected static readonly string Slozka = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Manager/";
		protected MainForm Okno;
		protected List<MainForm> Otevrena = new List<MainForm>();
		
		[SetUp]
		public void Priprav()
		{
			if(Directory.Exists(Slozka)) Directory.Delete(Slozka, true);
			Nastaveni.Reset();
			// Mono's sound player spins for ever where there is no sound device, as here.
			Nastaveni["ZvukUpozorneni"] = false;
			MainForm.SeznamUkolu.Clear();
			MainForm.KatIkony.Clear();
			typeof(MainForm).GetField("SkrytHotove", Vse).SetValue(null, false);
			typeof(MainForm).GetField("StartRefresh", Vse).SetValue(null, true);
		}
		
		[TearDown]
		public void Uklid()
		{
			// Every window the test opened, its tray icon hidden first: Mono's finalizer may dispose
			// an icon again at exit, after the X connection is gone.
			foreach(MainForm f in Otevrena)
			{
				Prvek<NotifyIcon>(f, "notifyIcon1").Visible = false;
				f.Dispose();
			}
			Otevrena.Clear();
		}
		
		protected static ApplicationSettingsBase Nastaveni
		{
			get { return (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("Manager.Properties.Settings").GetProperty("Default").GetValue(null, null); }
		}
		
		/// <summary>
		/// Opens the main window as Program does, Load event included.
		/// </summary>
		protected MainForm Otevri()
		{
			Okno = new MainForm();
			Otevrena.Add(Okno);
			Okno.Show();
			Application.DoEvents();
			return Okno;
		}
		
		/// <summary>
		/// Lets the window manager answer, for at most a second.
		/// </summary>
		protected static void Cekej(Func<bool> az)
		{
			for(int i = 0; i < 20 && !az(); i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}
		
		protected static T Prvek<T>(object okno, string jmeno)
		{
			return (T)okno.GetType().GetField(jmeno, Vse).GetValue(okno);
		}
		
		/// <summary>
		/// Raises a control's own event method, so the handler that the designer wired runs.
		/// </summary>
		protected static void Vyvolej(object prvek, string metoda, EventArgs e)
		{
			prvek.GetType().GetMethod(metoda, Vse, null, new[] { e.GetType() }, null).Invoke(prvek, new object[] { e });
		}
		
		protected void Klikni(int x, int y)
		{
			Vyvolej(Prvek<PictureBox>(Okno, "pictureBox1"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}
		
		protected int Pravy { get { return Prvek<PictureBox>(Okno, "pictureBox1").Right; } }
		
		/// <summary>
		/// Answers the next modal window whose type name ends with the given name.
		/// </summary>
		protected static void PriDialogu(string typ, Action<Form> obsluha)
		{
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate {
				foreach(Form f in Application.OpenForms)
				{
					if(f.GetType().Name.EndsWith(typ) && f.Visible)
					{
						t.Stop();
						obsluha(f);
						return;
					}
				}
			};
			t.Start();
		}
		
		protected static Ukol NovyUkol(string nazev, DateTime datum, bool hotovo)
		{
			Ukol u = new Ukol(nazev, datum, false, "", "", hotovo);
			MainForm.SeznamUkolu.Add(u);
			return u;
		}
		
		protected static string Soubor()
		{
			return File.ReadAllText(Slozka + "Events.xml");
		}
	}
}
