using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using BibliotekaKlasa;

using Drawing = System.Drawing;


using Timer = System.Windows.Forms.Timer;


namespace evveVel
{
    /// <summary>
    /// Abstraktna bazna tema za kalendar
    /// </summary>
    public abstract class EpH_CalendarTheme
    {
        /// <summary>
        /// Glavna boja temate
        /// </summary>
        public abstract Color PrimaryColor { get; }

        /// <summary>
        /// Sekundarna boja (akcentna)
        /// </summary>
        public abstract Color AccentColor { get; }

        /// <summary>
        /// Boja pozadine
        /// </summary>
        public abstract Color BackgroundWhite { get; }

        /// <summary>
        /// Boja ivica
        /// </summary>
        public abstract Color BorderGray { get; }

        /// <summary>
        /// Boja teksta (tamna)
        /// </summary>
        public abstract Color TextDark { get; }

        /// <summary>
        /// Boja teksta (svetla)
        /// </summary>
        public abstract Color TextLight { get; }

        /// <summary>
        /// Boja za danas
        /// </summary>
        public abstract Color TodayHighlight { get; }

        /// <summary>
        /// Boja za vikend
        /// </summary>
        public abstract Color WeekendBackground { get; }

        /// <summary>
        /// Boja za radno vreme
        /// </summary>
        public abstract Color WorkingHoursBackground { get; }

        /// <summary>
        /// Boja za neradno vreme
        /// </summary>
        public abstract Color NonWorkingHoursBackground { get; }

        /// <summary>
        /// Boja za linije sata
        /// </summary>
        public abstract Color HourLine { get; }

        /// <summary>
        /// Boja za linije pola sata
        /// </summary>
        public abstract Color HalfHourLine { get; }

        /// <summary>
        /// Boja za selektovano polje
        /// </summary>
        public abstract Color SelectedBorder { get; }

        /// <summary>
        /// Boja za zaglavlje
        /// </summary>
        public abstract Color HeaderBackground { get; }

        /// <summary>
        /// Boja za svetlo plava
        /// </summary>
        public abstract Color VeryLightBlue { get; }

        /// <summary>
        /// Boja za primarnu plavu
        /// </summary>
        public abstract Color PrimaryBlue { get; }

        /// <summary>
        /// Boja za selektovanu ćeliju (li_selectedCell)
        /// </summary>
        public abstract Color SelectedCellColor { get; }

        /// <summary>
        /// The ribbon colours default to existing theme colours. A theme overrides them only when
        /// its ribbon should differ. Pressed and selected share NonWorkingHoursBackground.
        /// </summary>
        public virtual Color RibbonNormalBackground => HeaderBackground;

        public virtual Color RibbonHoverBackground => VeryLightBlue;

        public virtual Color RibbonPressedBackground => NonWorkingHoursBackground;

        public virtual Color RibbonSelectedBackground => NonWorkingHoursBackground;

        public virtual Color RibbonHoverBorder => AccentColor;

        public virtual Color RibbonSelectedBorder => SelectedBorder;

        public virtual Color RibbonTextColor => TextDark;

        public Drawing.Font BaseFont { get; set; }
        public Drawing.Font BoldFont { get; set; }
        public Drawing.Font HeaderFont { get; set; }

        /// <summary>
        /// Each theme instance creates its own three fonts. The setters let a caller replace them,
        /// and DrawAppointment reads BaseFont.Name for its smallest text.
        /// </summary>
        protected EpH_CalendarTheme()
        {
            BaseFont = new Drawing.Font("Segoe UI", 9f);
            BoldFont = new Drawing.Font("Segoe UI", 9f, FontStyle.Bold);
            HeaderFont = new Drawing.Font("Segoe UI", 10f, FontStyle.Bold);
        }

        /// <summary>
        /// Crta termin na kalendaru
        /// </summary>
        public virtual void DrawAppointment(Graphics g, Rectangle rect, EpH_CalendarItem item, bool isSelected, bool isCut)
        {
            // Nothing is drawn when either side is under 2 pixels.
            if (rect.Height < 2 || rect.Width < 2) return;

            // Cut items are drawn at alpha 128 of 255 in the strip, background, border and text.
            // FromArgb(alpha, colour) replaces whatever alpha the theme colour had.
            int alpha = isCut ? 128 : 255;
            // The item's own colour marks the left 4 pixels. The background starts at X + 4, so
            // the two fills never overlap.
            Rectangle accentRect = new Rectangle(rect.X, rect.Y, 4, rect.Height);
            using (SolidBrush accentBrush = new SolidBrush(Color.FromArgb(alpha, item.BackColor)))
            {
                g.FillRectangle(accentBrush, accentRect);
            }

            Rectangle bgRect = new Rectangle(rect.X + 4, rect.Y, rect.Width - 4, rect.Height);

            
            
            // The selected background uses the theme's AccentColor with TextDark drawn over it.
            // The unselected background is the same fixed light tone in every theme.
            Color bgColor = isSelected ?
                Color.FromArgb(alpha,AccentColor) : // Selektovano
                Color.FromArgb(alpha, 245, 248, 252); // Normalno

            using (SolidBrush bgBrush = new SolidBrush(bgColor))
            {
                g.FillRectangle(bgBrush, bgRect);
            }

            // Obrub
            Color borderColor = isSelected ?
                SelectedBorder :
                BorderGray;

            // The border is drawn after both fills, so it stays visible over the strip. It is 2
            // pixels wide when selected and dashed when cut.
            using (Pen borderPen = new Pen(
                Color.FromArgb(alpha, borderColor),
                isSelected ? 2 : 1))
            {
                if (isCut)
                    borderPen.DashStyle = DashStyle.Dash;

                g.DrawRectangle(borderPen, rect);
            }

            // Tekst
            Rectangle textRect = new Rectangle(rect.X + 8, rect.Y + 3, rect.Width - 10, rect.Height - 6);
            // At 15 pixels or less, the 3-pixel top and bottom insets are dropped to leave room
            // for one line. For example, a 100×40 rectangle gives text at (X+8, Y+3) sized 92×34,
            // while a 100×14 one gives (X+8, Y) sized 92×14.
            if (rect.Height <= 15)
            {
                textRect = new Rectangle(rect.X + 8, rect.Y, rect.Width - 10, rect.Height);
            }

            using (SolidBrush textBrush = new SolidBrush(Color.FromArgb(alpha, TextDark)))
            {
                // Text stays on one line and is cut with an ellipsis when it does not fit the
                // width.
                StringFormat sf = new StringFormat
                {
                    Trimming = StringTrimming.EllipsisCharacter,
                    FormatFlags = StringFormatFlags.NoWrap
                };

                string displayText = item.NazivEventa;
                // The start time is shown only when the rectangle is taller than 25 pixels.
                if (rect.Height > 25)
                {
                    displayText = $"{item.Start:HH:mm} {item.NazivEventa}";
                }

                // Font size follows the height: above 30 pixels uses bold, 16 to 30 uses the base
                // font, and 15 or less uses a 7.5 pt regular font in the base font's family.
                Drawing.Font fontToUse = rect.Height > 30 ? BoldFont : BaseFont;
                if (!(rect.Height > 15))
                {
                    fontToUse = new Font(BaseFont.Name, 7.5f, FontStyle.Regular);
                }

                g.DrawString(displayText, fontToUse, textBrush, textRect, sf);
            }

            // Tri crvene tačke na dnu za skraćeni prikaz
            if (item.IsTruncatedDisplay)
            {
                int lineHeight = 3;
                int lineY = rect.Bottom - 8;
                // Three 3-pixel dots with 2-pixel gaps span 3·3 + 2·2 = 13 pixels, which is what 3
                // * lineHeight + 4 gives. For example, a width of 100 puts the dots at X+43, X+48
                // and X+53, with their tops 8 pixels above Bottom.
                int centerX = rect.X + (rect.Width - (3 * lineHeight + 4)) / 2;

                // The marker always uses full opacity, including for cut items.
                using (SolidBrush redBrush = new SolidBrush(Color.FromArgb(255, 0, 0)))
                {
                    g.FillEllipse(redBrush, centerX, lineY, lineHeight, lineHeight);
                    g.FillEllipse(redBrush, centerX + lineHeight + 2, lineY, lineHeight, lineHeight);
                    g.FillEllipse(redBrush, centerX + 2 * (lineHeight + 2), lineY, lineHeight, lineHeight);
                }
            }
        }

    }

    /// <summary>
    /// Tamno plava tema
    /// </summary>
    public class CalendarDarkBlueTheme : EpH_CalendarTheme
    {
        public override Color BackgroundWhite => Color.White;
        public override Color WorkingHoursBackground => Color.White;
        public override Color NonWorkingHoursBackground => Color.FromArgb(210, 225, 240);
        public override Color WeekendBackground => Color.FromArgb(185, 205, 225);
        public override Color VeryLightBlue => Color.FromArgb(225, 235, 245);
        public override Color PrimaryColor => Color.FromArgb(31, 72, 125);
        public override Color AccentColor => Color.FromArgb(91, 155, 213);
        public override Color BorderGray => Color.FromArgb(140, 170, 200);
        public override Color TextDark => Color.FromArgb(31, 72, 125);
        public override Color TextLight => Color.FromArgb(91, 120, 155);
        public override Color TodayHighlight => Color.FromArgb(255, 245, 180);
        public override Color HourLine => Color.FromArgb(160, 185, 210);
        public override Color HalfHourLine => Color.FromArgb(200, 215, 230);
        public override Color SelectedBorder => Color.FromArgb(31, 72, 125);
        public override Color HeaderBackground => Color.FromArgb(210, 230, 250);
        public override Color PrimaryBlue => Color.FromArgb(31, 72, 125);
        /// <summary>
        /// SelectedCellColor has the same value in all five themes shown.
        /// </summary>
        public override Color SelectedCellColor => Color.FromArgb(220, 240, 255);
    }

    /// <summary>
    /// Svetlo plava tema
    /// </summary>
    public class CalendarLightBlueTheme : EpH_CalendarTheme
    {
        public override Color BackgroundWhite => Color.White;
        public override Color WorkingHoursBackground => Color.White;
        public override Color NonWorkingHoursBackground => Color.FromArgb(240, 248, 255);
        public override Color WeekendBackground => Color.FromArgb(220, 237, 255);
        public override Color VeryLightBlue => Color.FromArgb(235, 245, 255);
        public override Color PrimaryColor => Color.FromArgb(0, 120, 215);
        public override Color AccentColor => Color.FromArgb(100, 180, 255);
        public override Color BorderGray => Color.FromArgb(180, 200, 220);
        public override Color TextDark => Color.FromArgb(30, 60, 90);
        public override Color TextLight => Color.FromArgb(120, 140, 160);
        public override Color TodayHighlight => Color.FromArgb(255, 250, 200);
        public override Color HourLine => Color.FromArgb(200, 220, 240);
        public override Color HalfHourLine => Color.FromArgb(230, 240, 250);
        public override Color SelectedBorder => Color.FromArgb(255, 140, 0);
        public override Color HeaderBackground => Color.FromArgb(210, 235, 255);
        public override Color PrimaryBlue => Color.FromArgb(0, 120, 215);
        public override Color SelectedCellColor => Color.FromArgb(220, 240, 255);

    }

    /// <summary>
    /// Tamno siva tema
    /// </summary>
    public class CalendarDarkGrayTheme : EpH_CalendarTheme
    {
        public override Color BackgroundWhite => Color.White;
        public override Color WorkingHoursBackground => Color.White;
        public override Color NonWorkingHoursBackground => Color.FromArgb(210, 210, 210);
        public override Color WeekendBackground => Color.FromArgb(185, 185, 185);
        public override Color VeryLightBlue => Color.FromArgb(220, 220, 220);
        public override Color PrimaryColor => Color.FromArgb(40, 40, 40);
        public override Color AccentColor => Color.FromArgb(150, 150, 150);
        public override Color BorderGray => Color.FromArgb(120, 120, 120);
        public override Color TextDark => Color.FromArgb(15, 15, 15);
        public override Color TextLight => Color.FromArgb(70, 70, 70);
        public override Color TodayHighlight => Color.FromArgb(255, 245, 180);
        public override Color HourLine => Color.FromArgb(140, 140, 140);
        public override Color HalfHourLine => Color.FromArgb(180, 180, 180);
        public override Color SelectedBorder => Color.FromArgb(235, 140, 60);
        public override Color HeaderBackground => Color.FromArgb(190, 190, 190);
        public override Color PrimaryBlue => Color.FromArgb(80, 80, 80);
        public override Color SelectedCellColor => Color.FromArgb(220, 240, 255);
    }

    /// <summary>
    /// Siva tema
    /// </summary>
    public class CalendarGrayTheme : EpH_CalendarTheme
    {
        /// <summary>
        /// PrimaryColor and PrimaryBlue return the same colour in this theme.
        /// </summary>
        private static readonly Color BaseColor = Color.FromArgb(128, 137, 145);

        public override Color BackgroundWhite => Color.White;
        public override Color WorkingHoursBackground => Color.White;
        public override Color NonWorkingHoursBackground => Color.FromArgb(240, 242, 245);
        public override Color WeekendBackground => Color.FromArgb(225, 230, 235);
        public override Color VeryLightBlue => Color.FromArgb(235, 238, 242);
        public override Color PrimaryColor => BaseColor;
        public override Color AccentColor => Color.FromArgb(160, 170, 180);
        public override Color BorderGray => Color.FromArgb(180, 185, 195);
        public override Color TextDark => Color.FromArgb(60, 70, 80);
        public override Color TextLight => Color.FromArgb(120, 130, 140);
        public override Color TodayHighlight => Color.FromArgb(255, 250, 200);
        public override Color HourLine => Color.FromArgb(200, 210, 220);
        public override Color HalfHourLine => Color.FromArgb(230, 235, 240);
        public override Color SelectedBorder => Color.FromArgb(255, 140, 0);
        public override Color HeaderBackground => Color.FromArgb(220, 228, 235);
        public override Color PrimaryBlue => BaseColor;
        public override Color SelectedCellColor => Color.FromArgb(220, 240, 255);

    }

    /// <summary>
    /// Svetlo siva tema
    /// </summary>
    public class CalendarLightGrayTheme : EpH_CalendarTheme
    {
        public override Color BackgroundWhite => Color.White;
        public override Color WorkingHoursBackground => Color.White;
        public override Color NonWorkingHoursBackground => Color.FromArgb(245, 247, 250);
        public override Color WeekendBackground => Color.FromArgb(235, 238, 245);
        public override Color VeryLightBlue => Color.FromArgb(240, 243, 248);
        public override Color PrimaryColor => Color.FromArgb(90, 110, 140);
        public override Color AccentColor => Color.FromArgb(140, 160, 190);
        public override Color BorderGray => Color.FromArgb(190, 200, 215);
        public override Color TextDark => Color.FromArgb(50, 60, 75);
        public override Color TextLight => Color.FromArgb(130, 145, 165);
        public override Color TodayHighlight => Color.FromArgb(255, 250, 200);
        public override Color HourLine => Color.FromArgb(210, 220, 235);
        public override Color HalfHourLine => Color.FromArgb(235, 240, 248);
        public override Color SelectedBorder => Color.FromArgb(255, 140, 0);
        public override Color HeaderBackground => Color.FromArgb(225, 235, 245);
        public override Color PrimaryBlue => Color.FromArgb(90, 110, 140);
        public override Color SelectedCellColor => Color.FromArgb(220, 240, 255);
    }

    /// <summary>
    /// Saves and loads the whole item list as a single XML document.
    /// </summary>
    public static class EpH_CalendarItemXmlHelper
    {
        /// <summary>
        /// This is a relative path, resolved against the process's current directory. It is a
        /// shared static field, so changing it redirects every later save and load.
        /// </summary>
        public static string XmlFilePath = "CalendarItems.xml";

        public static void SaveToXml(List<EpH_CalendarItem> items)
        {
            var serializer = new XmlSerializer(typeof(List<EpH_CalendarItem>));
            // FileMode.Create truncates any existing file and replaces its contents with the whole
            // list.
            using (var fs = new FileStream(XmlFilePath, FileMode.Create))
            {
                serializer.Serialize(fs, items);
            }
        }

        /// <summary>
        /// Fills the caller's list in place, so other references to it see the loaded items. A
        /// missing file leaves the list untouched. The list is cleared only after deserialization
        /// succeeds, so a malformed file throws and leaves the existing items as they were.
        /// </summary>
        public static void LoadFromXml(List<EpH_CalendarItem> items)
        {
            if (!File.Exists(XmlFilePath)) return;

            var serializer = new XmlSerializer(typeof(List<EpH_CalendarItem>));
            // DTDs are prohibited and no resolver is set, so entities and external references are
            // never expanded. A file that contains a DOCTYPE throws an XmlException.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var fs = new FileStream(XmlFilePath, FileMode.Open))
            using (var reader = XmlReader.Create(fs, settings))
            {
                var loadedItems = (List<EpH_CalendarItem>)serializer.Deserialize(reader);
                items.Clear();
                items.AddRange(loadedItems);
            }
        }
    }


    /// <summary>
    /// Klasa koja predstavlja prikaz jednog termina u kalendaru
    /// </summary>
    internal class EpH_AppointmentView
    {
        /// <summary>
        /// Pravougaonik koji predstavlja termin na kalendaru
        /// </summary>
        public Rectangle Rectangle { get; set; }

        /// <summary>
        /// Stavka kalendara koja se prikazuje
        /// </summary>
        public EpH_CalendarItem Item { get; set; }

        public EpH_AppointmentView(Rectangle rect, EpH_CalendarItem item)
        {
            Rectangle = rect;
            Item = item;
        }

        /// <summary>
        /// Provera da li pravougaonik sadrži tačku
        /// </summary>
        public bool Contains(Point point)
        {
            // Rectangle.Contains includes the left and top edges but excludes the right and bottom
            // ones, so adjacent appointments never both claim a point on their shared edge.
            return Rectangle.Contains(point);
        }
    }



    /// <summary>
    /// Upravlja vremenskim podsetnicima za kalendarske termine.
    /// </summary>
    public class EpH_ReminderManager
    {
        /// <summary>
        /// Šta radi: Tajmer koji se povremeno aktivira kako bi se proverili podsetnici.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        private Timer reminderTimer;

        /// <summary>
        /// Šta radi: Drži sve dostupne kalendarske termine za proveru podsetnika.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        private List<EpH_CalendarItem> allItems;

        /// <summary>
        /// Šta radi: Skup termina (ID) za koje je već prikazan podsetnik.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        private HashSet<Guid> shownReminders = new HashSet<Guid>();

        /// <summary>
        /// Šta radi: Događaj koji se pokreće kada treba prikazati podsetnik.
        /// Vraća: EpH_ReminderEventArgs - podatci o stavci koja zahteva podsetnik
        /// Parametri: Nema
        /// </summary>
        public event EventHandler<EpH_ReminderEventArgs> ReminderTriggered;

        /// <summary>
        /// Šta radi: Inicijalizuje novu instancu upravljača podsetnika.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public EpH_ReminderManager()
        {
            allItems = new List<EpH_CalendarItem>();
            // This is the Windows Forms timer, so Tick runs on the thread that created the
            // manager, and only while that thread pumps messages. Handlers may therefore touch
            // controls directly.
            reminderTimer = new Timer();
            reminderTimer.Interval = 60000; // Provera svakog minuta
            reminderTimer.Tick += ReminderTimer_Tick;
            // The timer starts at construction. The first check happens one full interval later,
            // not immediately.
            reminderTimer.Start();
        }

        /// <summary>
        /// Šta radi: Postavlja listu stavki kalendara za koje će se pratiti podsetnici.
        /// Vraća: Ništa
        /// Parametri: items - lista stavki kalendara.
        /// </summary>
        public void SetItems(List<EpH_CalendarItem> items)
        {
            // A copy is stored, so adding to or removing from the caller's list has no effect
            // until SetItems is called again. The item objects themselves are shared, so edits to
            // Start or reminder fields are seen on the next tick. A handler that calls SetItems
            // during a tick replaces the field, not the list being enumerated.
            allItems = new List<EpH_CalendarItem>(items);
        }

        /// <summary>
        /// Šta radi: Obrađuje događaj tajmera i proverava sve stavke sa aktivnim podsetnicima.
        /// Vraća: Ništa
        /// Parametri: sender - izvor događaja, e - argumenti događaja.
        /// </summary>
        private void ReminderTimer_Tick(object sender, EventArgs e)
        {
            // Read once per tick, so every item in a pass is compared against the same instant.
            var now = DateTime.Now;

            foreach (var item in allItems)
            {
                if (!item.HasReminder)
                    continue;

                // Preskočimo ako je podsetnik već prikazan
                if (shownReminders.Contains(item.Event_ID))
                    continue;

                // Izračunavanje vremena kada treba pokrenuti podsetnik
                var reminderTime = item.Start.Subtract(item.ReminderBefore);

                // Provera da li je vreme za podsetnik
                if (now >= reminderTime && now < item.Start)
                {
                    // Označimo podsetnik kao pokazan
                    shownReminders.Add(item.Event_ID);

                    // Pokrenemo događaj podsetnika
                    ReminderTriggered?.Invoke(this, new EpH_ReminderEventArgs(item));
                }
            }
        }

        /// <summary>
        /// Šta radi: Briše evidenciju o svim prikazanim podsetnicima.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public void ClearShownReminders()
        {
            // After this, every reminder still inside its window fires again on the next tick.
            shownReminders.Clear();
        }

        /// <summary>
        /// Šta radi: Zaustavlja tajmer za podsetnike.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public void Stop()
        {
            // The timer is private and nothing in this class starts it again, so stopping is final
            // for this instance.
            reminderTimer.Stop();
        }
    }

    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada treba prikazati podsetnik.
    /// </summary>
    public class EpH_ReminderEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Vraća stavku kalendara za koju je potrebno prikazati podsetnik.
        /// Vraća: EpH_CalendarItem - stavka koja zahteva podsetnik
        /// Parametri: Nema
        /// </summary>
        public EpH_CalendarItem Item { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje nove argumente događaja za podsetnik.
        /// Vraća: Ništa
        /// Parametri: item - stavka kalendara za koju treba prikazati podsetnik.
        /// </summary>
        public EpH_ReminderEventArgs(EpH_CalendarItem item)
        {
            Item = item;
        }
    }

    /// <summary>
    /// Predstavlja argumente događaja koji se koriste prilikom promene selektovane stavke.
    /// </summary>
    public class EpH_CalendarItemEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Referenca na stavku koja je selektovana ili promenjena.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public EpH_CalendarItem Item { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja sa referencom na stavku.
        /// Vraća: Ništa
        /// Parametri: item - stavka koja se prenosi kroz događaj.
        /// </summary>
        public EpH_CalendarItemEventArgs(EpH_CalendarItem item)
        {
            Item = item;
        }
    }
    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada dođe do promene datuma u kalendaru.
    /// </summary>
    public class EpH_DateEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Skladišti novi ili izabrani datum događaja.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime Date { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja sa datumom.
        /// Vraća: Ništa
        /// Parametri: date - datum koji se prenosi kroz događaj.
        /// </summary>
        public EpH_DateEventArgs(DateTime date)
        {
            Date = date;
        }
    }
    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada korisnik klikne na ćeliju kalendara.
    /// </summary>
    public class EpH_CellClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Datum koji odgovara kliknutoj ćeliji.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime Date { get; private set; }

        /// <summary>
        /// Šta radi: Vreme u satima, minutima i sekundama koje odgovara kliknutoj ćeliji.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public TimeSpan Time { get; private set; }

        /// <summary>
        /// Šta radi: Početna vremenska kombinacija (datum i vreme) kliknutog termina.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime StartDateTime { get; private set; }

        /// <summary>
        /// Šta radi: Krajnja vremenska kombinacija (datum i vreme) kliknutog termina.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime EndDateTime { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja za klik na ćeliju.
        /// Vraća: Ništa
        /// Parametri: date - datum ćelije, time - vreme ćelije
        /// </summary>
        public EpH_CellClickedEventArgs(DateTime date, TimeSpan time)
        {
            Date = date;
            Time = time;
            // The time part of date is discarded and replaced by time, and the end is always 30
            // minutes later. For example, a date at 14:20 with time 09:30 gives 09:30 to 10:00 on
            // that day. A time of 24 hours or more rolls into the following day.
            StartDateTime = date.Date.Add(time);
            EndDateTime = StartDateTime.AddMinutes(30);
        }
    }

    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada se stavka premesti u kalendaru.
    /// </summary>
    public class EpH_ItemMovedEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Stavka koja je premeštena.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public EpH_CalendarItem Item { get; private set; }

        /// <summary>
        /// Šta radi: Originalno vreme početka stavke pre premeštanja.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime OriginalStart { get; private set; }

        /// <summary>
        /// Šta radi: Originalno vreme kraja stavke pre premeštanja.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime OriginalEnd { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja za premeštanje stavke.
        /// Vraća: Ništa
        /// Parametri: item - premeštena stavka, originalStart - originalni početak, originalEnd - originalni kraj
        /// </summary>
        public EpH_ItemMovedEventArgs(EpH_CalendarItem item, DateTime originalStart, DateTime originalEnd)
        {
            Item = item;
            OriginalStart = originalStart;
            OriginalEnd = originalEnd;
        }
    }

    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada se zahteva kreiranje nove stavke.
    /// </summary>
    public class EpH_NewEventRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Predloženo vreme početka za novu stavku.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime PredlozenoStartnoVreme { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja za zahtev nove stavke.
        /// Vraća: Ništa
        /// Parametri: predlozenoStartnoVreme - predloženo početno vreme
        /// </summary>
        public EpH_NewEventRequestedEventArgs(DateTime predlozenoStartnoVreme)
        {
            PredlozenoStartnoVreme = predlozenoStartnoVreme;
        }
    }
    /// <summary>
    /// Predstavlja argumente događaja koji se pokreću kada se pritisne dugme na ribbon menu-ju kalendara.
    /// </summary>
    public class EpH_Calendar_RibbonButtonClickEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Specifičan tip dugmeta koji je kliknut.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public Nullable<EpH_Calendar_RibbonButtonType> BUTTON_TYPE { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja za Ribbon dugme.
        /// Vraća: Ništa
        /// Parametri: buttonType - tip kliknutog dugmeta
        /// </summary>
        public EpH_Calendar_RibbonButtonClickEventArgs(
            Nullable<EpH_Calendar_RibbonButtonType> buttonType)
        {
            // A null value means the click carries no button type.
            BUTTON_TYPE = buttonType;
        }
    }

    /// <summary>
    /// Predstavlja argumente događaja koji se pokreće kada se promeni vremenski period u kalendaru.
    /// </summary>
    public class EpH_PeriodChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Šta radi: Prvi dan selektovanog meseca.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime PrviDanSelektovanogMeseca { get; private set; }

        /// <summary>
        /// Šta radi: Datum koji predstavlja početak prikazanog perioda.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime PeriodStart { get; private set; }

        /// <summary>
        /// Šta radi: Datum koji predstavlja kraj prikazanog perioda.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public DateTime PeriodEnd { get; private set; }

        /// <summary>
        /// Šta radi: Režim prikaza kalendara tokom trenutnog perioda.
        /// Vraća: Ništa
        /// Parametri: Nema
        /// </summary>
        public EpH_CalendarViewMode ViewMode { get; private set; }

        /// <summary>
        /// Šta radi: Inicijalizuje argumente događaja sa novim period i režimom prikaza.
        /// Vraća: Ništa
        /// Parametri: periodStart - početak perioda, periodEnd - kraj perioda, viewMode - režim prikaza, prviuMesecu - prvi dan selektovanog meseca
        /// </summary>
        public EpH_PeriodChangedEventArgs(DateTime periodStart, DateTime periodEnd, EpH_CalendarViewMode viewMode, DateTime prviuMesecu)
        {
            PeriodStart = periodStart;
            PeriodEnd = periodEnd;
            // The constructor takes the first day of the month last, after the view mode, which is
            // a different order from the properties.
            PrviDanSelektovanogMeseca = prviuMesecu; 
            ViewMode = viewMode;
        }

        /// <summary>
        /// Šta radi: Pretvara promenu perioda u formatiranu tekstualnu reprezentaciju.
        /// Vraća: string - period u formatu dd.MM.yyyy - dd.MM.yyyy
        /// Parametri: Nema
        /// </summary>
        public override string ToString()
        {
            // In custom formats the dot is a literal, so the separator is a dot under every
            // culture.
            return $"{PeriodStart:dd.MM.yyyy} - {PeriodEnd:dd.MM.yyyy}";
        }
    }
}
