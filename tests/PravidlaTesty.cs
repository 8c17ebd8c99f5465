using System;
using NUnit.Framework;

namespace Manager.Tests
{
	/// <summary>
	/// The rules the list rests on: click zones, the file format and the day names.
	/// </summary>
	[TestFixture]
	public class PravidlaTesty : Zaklad
	{
		[Test]
		public void KliknutiPodDalsiHlavickouZasahneSvujUkol()
		{
			Ukol vcera = NovyUkol("Včera", DateTime.Now.AddDays(-1), false);
			Ukol zitra = NovyUkol("Zítra", DateTime.Today.AddDays(1), false);
			Otevri();
			// The second row sits under two headers: 30 + 17 + 17 = 64.
			Klikni(Pravy - 40, 55);
			Assert.IsFalse(vcera.Hotovo || zitra.Hotovo);
			Klikni(Pravy - 40, 64 + 5);
			Assert.IsFalse(vcera.Hotovo);
			Assert.IsTrue(zitra.Hotovo);
		}
		
		[Test]
		public void SouborUdalostiVratiVsechnaPole()
		{
			Otevri();
			DateTime datum = new DateTime(2026, 3, 4, 10, 30, 0);
			MainForm.SeznamUkolu.Add(new Ukol("Název \"<&>\"", datum, true, "Řádek 1\nŘádek 2", "domov.png", true));
			Okno.UlozUkolyDoSouboru();
			MainForm.SeznamUkolu.Clear();
			Okno.NactiUkolyZeSouboru();
			Ukol u = MainForm.SeznamUkolu[0];
			Assert.AreEqual("Název \"<&>\"", u.Nazev);
			Assert.AreEqual(datum, u.Datum);
			Assert.IsTrue(u.Dulezity && u.Hotovo);
			Assert.AreEqual("Řádek 1\nŘádek 2", u.Poznamka);
			Assert.AreEqual("domov.png", u.Ikona);
		}
		
		[Test]
		public void DenVTydnuADruhDne()
		{
			string[] dny = { "pondělí", "úterý", "středa", "čtvrtek", "pátek", "sobota", "neděle" };
			for(int i = 0; i < 7; i++)
			{
				// 14 December 2026 is a Monday.
				Ukol u = new Ukol("", new DateTime(2026, 12, 14).AddDays(i), false, "", "", false);
				Assert.AreEqual(dny[i], u.DenVTydnu());
				Assert.AreEqual(i >= 5 ? "Víkend" : "Pracovní den", u.CoToJeZaDen());
			}
		}
	}
}
