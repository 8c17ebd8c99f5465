using System;

namespace Manager
{
	/// <summary>
	/// One task of the list, as MainForm draws it and stores it in Events.xml.
	/// </summary>
	public class Ukol
	{
		public string Nazev;
		public DateTime Datum;
		public bool Dulezity;
		public bool Hotovo;
		public string Poznamka;
		/// <summary>
		/// File name inside engine/img/category, or "" for none.
		/// </summary>
		public string Ikona;
		
		private static string[] DnyVTydnu = { "neděle", "pondělí", "úterý", "středa", "čtvrtek", "pátek", "sobota" };
		
		public Ukol(string nazev, DateTime datum, bool dulezity, string poznamka, string ikona, bool hotovo)
		{
			Nazev = nazev;
			Datum = datum;
			Dulezity = dulezity;
			Poznamka = poznamka;
			Ikona = ikona;
			Hotovo = hotovo;
		}
		
		/// <summary>
		/// Czech name of the weekday of Datum.
		/// </summary>
		public string DenVTydnu()
		{
			return DnyVTydnu[(int)Datum.DayOfWeek];
		}
		
		/// <summary>
		/// What kind of day Datum is: "Víkend" on Saturday and Sunday, else "Pracovní den".
		/// </summary>
		public string CoToJeZaDen()
		{
			if(Datum.DayOfWeek == DayOfWeek.Saturday || Datum.DayOfWeek == DayOfWeek.Sunday) return "Víkend";
			return "Pracovní den";
		}
	}
}
