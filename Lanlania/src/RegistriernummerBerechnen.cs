using System;
using Base;

namespace Lanlania
{
    /// <summary>
    /// Ermittlung der Registriernummer aus der zustände Seriennummer
    /// </summary>
    public class RegistriernummerBerechnen
    {
        #region Konstruktor
        public RegistriernummerBerechnen()
        {
        }
        #endregion
        #region Felder
        /// <summary>
        /// Verweis auf das aktuelle Ini-File
        /// </summary>
        protected IniFile _oRegIni;

        protected string _sRegIniFile;

        protected int _iZaehler;

        protected long _liRegistriernummer;

        protected string _sProgrammname;

        protected string _sLizenznehmerName;

        protected string _sLizenznehmerOrt;

        protected string _sAnzahlArbeitsplaetze;

        /// <summary>
        /// The five module flags start as false, meaning no module is enabled until set.
        /// </summary>
        protected bool _bModul1 = false;

        protected bool _bModul2 = false;

        protected bool _bModul3 = false;

        protected bool _bModul4 = false;

        protected bool _bModul5 = false;

        /// <summary>
        /// Private, unlike the other fields, so derived classes reach the expiry date only through
        /// GueltigBis; it is DateTime.MinValue until set.
        /// </summary>
        private DateTime _GueltigBis;

        /// <summary>
        /// Defaults to Standard (0), not Null, because an unset enum field holds 0.
        /// </summary>
        protected VersionsArt _eVersion;
        #endregion
 
        #region Eigenschaften
        /// <summary>
        /// Liefert bzw. setzt den Namen der RegIni-Datei.
        /// </summary>
        public string RegIniFile
        {
            // Holds only the path; the file is neither opened nor checked when the name changes.
            get { return this._sRegIniFile; }
            set 
            {
                this._sRegIniFile = value;
            }
        }


        /// <summary>
        /// Ist die RegIni-Datei vorhanden.
        /// </summary>
        public bool RegIniFileExists { get { return System.IO.File.Exists(this._sRegIniFile); } }

        /// <summary>
        /// Ist die Seriennummer okay
        /// </summary>
        public bool SeriennummerOk
        {
            get
            {
                // Any nonzero number counts as valid, negative values included; no checksum or
                // range is tested here. Nothing shown assigns the field, so it stays 0 until a
                // derived type sets it.
                if (this._liRegistriernummer == 0)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Liefert bzw. setzt den Programmnamen
        /// </summary>
        public string Programmname
        {
            get { return this._sProgrammname; }
            set { this._sProgrammname = value; }
        }

        /// <summary>
        /// Liefert bzw. setzt den Lizenznehmer
        /// </summary>
        public string LizenznehmerName
        {
            get { return this._sLizenznehmerName; }
            set { this._sLizenznehmerName = value; }
        }

        /// <summary>
        /// Liefert bzw. setzt den Lizenznehmer
        /// </summary>
	    public string LizenznehmerOrt
	    {
		    get { return this._sLizenznehmerOrt;}
		    set { this._sLizenznehmerOrt = value;}
	    }

        /// <summary>
        /// Liefert oder setzt die Anzahl der Arbeitsplätze
        /// </summary>
        public int AnzahlArbeitsplaetze
        {
            // The count is kept as a string. Convert.ToInt32 returns 0 for a null string and
            // throws FormatException for text that is not a number, or OverflowException beyond
            // Int32, e.g. a value such as "abc".
            get { return Convert.ToInt32(this._sAnzahlArbeitsplaetze); }
            // Stores the decimal text form, e.g. 3 becomes "3", which the getter reads back
            // unchanged.
            set { this._sAnzahlArbeitsplaetze = value.ToString(); }
        }

        /// <summary>
        /// Liefert oder setzt das Modul1-Flag
        /// </summary>
        public bool Modul1
        {
            get { return this._bModul1; }
            set { this._bModul1 = value; }
        }

        /// <summary>
        /// Liefert oder setzt das Modul2-Flag
        /// </summary>
        public bool Modul2
        {
            get { return this._bModul2; }
            set { this._bModul2 = value; }
        }

        /// <summary>
        /// Liefert oder setzt das Modul3-Flag
        /// </summary>
        public bool Modul3
        {
            get { return this._bModul3; }
            set { this._bModul3 = value; }
        }

        /// <summary>
        /// Liefert oder setzt das Modul4-Flag
        /// </summary>
        public bool Modul4
        {
            get { return this._bModul4; }
            set { this._bModul4 = value; }
        }

        /// <summary>
        /// Liefer oder setzt das Modul5-Flag
        /// </summary>
        public bool Modul5
        {
            get { return this._bModul5; }
            set { this._bModul5 = value; }
        }

        /// <summary>
        /// Liefert oder setzt das Gültigkeitsdatum
        /// </summary>
        public DateTime GueltigBis
        {
            get { return this._GueltigBis; }
            set { this._GueltigBis = value; }
        }

        /// <summary>
        /// Liefert die Versionsart.
        /// </summary>
        public VersionsArt Version
        {
            get { return this._eVersion; }
            set { this._eVersion = value; }
        }

        /// <summary>
        /// Liefert die ermittelte Registriernummer
        /// </summary>
        public Int64 Registriernummer
        {
            get { return this._liRegistriernummer; }
        }

        /// <summary>
        /// Mögliche Versionsarten des Programms
        /// </summary>
        public enum VersionsArt
        {
            /// <summary>
            /// Standartversion
            /// </summary>
            Standard = 0,
            /// <summary>
            /// Lightversion
            /// </summary>
            Light = 1,
            /// <summary>
            /// Professionalversion
            /// </summary>
            Professional = 2,
            /// <summary>
            /// Die Versionsart ist noch nicht bestimmt
            /// </summary>
            Null = 3
        }
        #endregion
    }
}
