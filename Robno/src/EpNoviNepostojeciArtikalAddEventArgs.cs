/*
 * Packages an OpstiPodaci article, a decimal quantity, a selected EpStaticnaStavka and a JME
 * string as event arguments; the constructor fills all four, and each property stays settable, so
 * handlers can replace values after construction.
 */
using System;
using EpControls.Base.Kolekcije;
using EpControls.Misc;

namespace Robno
{
	public class EpNoviNepostojeciArtikalAddEventArgs : EventArgs
	{
		OpstiPodaci _OP_Artikal;
		string _JME;
		decimal _KolicinaPoPrijemu;
		EpStaticnaStavka _SelektovanaStaticnaStavka;

		public OpstiPodaci OP_Artikal
		{
			get { return _OP_Artikal; }
			set { _OP_Artikal = value; }
		}
		public string JME
		{
			get { return _JME; }
			set { _JME = value; }
		}
		public decimal KolicinaPoPrijemu
		{
			get { return _KolicinaPoPrijemu; }
			set { _KolicinaPoPrijemu = value; }
		}
		public EpStaticnaStavka SelektovanaStaticnaStavka
		{
			get { return _SelektovanaStaticnaStavka; }
			set { _SelektovanaStaticnaStavka = value; }
		}

		/// <summary>
		/// The parameter order differs from the property order, with the quantity second and jme
		/// last; no argument is checked, so nulls are stored as given.
		/// </summary>
		public EpNoviNepostojeciArtikalAddEventArgs(OpstiPodaci opArtikal, decimal kolicina, EpStaticnaStavka selektovanaStaticnaStavka, string jme)
		{
			OP_Artikal = opArtikal;
			KolicinaPoPrijemu = kolicina;
			SelektovanaStaticnaStavka = selektovanaStaticnaStavka;
			JME = jme;
		}
	}
}
