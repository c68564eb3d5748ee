/*
 * Carries the data for adding an article that does not yet exist: the article's general data, its
 * received quantity, the selected static item and the JME string, each exposed as a settable
 * property.
 */
using System;
using EpControls.Base.Kolekcije;
using EpControls.Misc;

namespace Robno
{
	public class EpNoviNepostojeciArtikalAddEventArgs : EventArgs
	{
		OpstiPodaci opArtikal;public OpstiPodaci OP_Artikal {get{return opArtikal;}set{opArtikal=value;}}
		string jme;public string JME {get{return jme;}set{jme=value;}}
		decimal kolicinaPoPrijemu;public decimal KolicinaPoPrijemu {get{return kolicinaPoPrijemu;}set{kolicinaPoPrijemu=value;}}
		EpStaticnaStavka selektovanaStaticnaStavka;public EpStaticnaStavka SelektovanaStaticnaStavka { get { return selektovanaStaticnaStavka; } set { selektovanaStaticnaStavka = value; } }

		/// <summary>
		/// Arguments arrive in a different order than the properties are declared, with kolicina
		/// stored as KolicinaPoPrijemu, so callers must match this parameter order.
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
