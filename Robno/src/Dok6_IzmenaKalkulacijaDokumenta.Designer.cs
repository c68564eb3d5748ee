using System.Linq;

namespace Robno {
	public partial class Dok6_IzmenaKalkulacijaDokumenta : BazneKlase.BaznaForma {

		private bool Validacija() {
			bool retVal = true;
			System.Windows.Forms.DataGridViewRow gridViewRowNeispravan = null;
			System.Windows.Forms.Application.DoEvents();

			if (Model == "N1") {
				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_216"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna fakturna cena !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_216"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_218"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna nabavna cena !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_218"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_409"].Value.ToString()) < 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravan %PDV !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_409"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

			} else if (Model == "N2" || Model == "N2A") {
				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_216"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna fakturna cena !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_216"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_218"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna nabavna cena !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_218"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_409"].Value.ToString()) < 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravan %PDV !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_409"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}
			} else if (Model.StartsWith("P")) {
				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_ProdajnaPDV"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna cena za PDV !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_ProdajnaPDV"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					try {
						gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_ProdajnaBezPDV"].Value.ToString()) <= 0).First();
					} catch { }
					if (gridViewRowNeispravan != null) {
						retVal = false;
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna cena bez PDV !");
						try { gridViewRowNeispravan.Selected = true; } catch { }
						try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_ProdajnaBezPDV"]; } catch { }
						try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
					}
				}

				if (retVal) {
					if (Model.StartsWith("PD")) {
						try {
							gridViewRowNeispravan = gridNormativi.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => meConvert2Decimal(r.Cells["kCena_3456"].Value.ToString()) <= 0).First();
						} catch { }
						if (gridViewRowNeispravan != null) {
							retVal = false;
							Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Neispravna devizna cena !");
							try { gridViewRowNeispravan.Selected = true; } catch { }
							try { gridNormativi.CurrentCell = gridViewRowNeispravan.Cells["kCena_3456"]; } catch { }
							try { gridNormativi.FirstDisplayedScrollingRowIndex = gridViewRowNeispravan.Index; } catch { }
						}
					}
				}
			}

			if (retVal) {
				if (!DaliImaPromena()) {
					Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Nijedan kalkulativni element nije izmenjen, nema podataka za upis.");
					retVal = false;
				}
			}
			return retVal;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
