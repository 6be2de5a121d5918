using Base;

namespace Lanlania
{
    /// <summary>
    /// Klasse zur Berechnung der Preise.
    /// </summary>
    public class PreisberechnungFW : RegistriernummerBerechnen
    {
        #region Felder

        /// <summary>
        /// Rabatt, prices and the promotion flag are only ever read in this class; nothing shown
        /// assigns them, so they stay at 0, 0m and false unless a derived type sets them.
        /// </summary>
        private int _iRabatt;
        private decimal _dPreisErsterArbeitsplatz;
        private decimal _dPreisWeitereArbeitsplatzEinzeln;
        /// <summary>
        /// Named as the total for all additional workstations, as opposed to the single
        /// per-workstation price above it.
        /// </summary>
        private decimal _dPreisWeitereArbeitsplatzGesamt;
        /// <summary>
        /// Named as the sum before Rabatt is applied, so it is not the amount payable.
        /// </summary>
        private decimal _dPreisGesamtVorRabatt;
        private decimal _dPreisUpdate;
        /// <summary>
        /// Read through Promotioncode to tell whether a promotion code took part in the computed
        /// prices.
        /// </summary>
        private bool _bPromotioncode;

        #endregion
        #region Eigenschaften

        /// <summary>
        /// Ermittelter Rabatt.
        /// </summary>
        public int Rabatt { get { return this._iRabatt; } }

        /// <summary>
        /// Ermittelter Preis des ersten Arbeitsplatzes.
        /// </summary>
        public decimal PreisErsterArbeitsplatz { get { return this._dPreisErsterArbeitsplatz; } }

        /// <summary>
        /// Ermittelter Preis jedes weiteren Arbeitsplatzes.
        /// </summary>
        public decimal PreisWeitereArbeitsplatzEinzeln { get { return this._dPreisWeitereArbeitsplatzEinzeln; } }

        /// <summary>
        /// Ermittelter Preis aller weiteren Arbeitsplätze.
        /// </summary>
        public decimal PreisWeitereArbeitsplatzGesamt { get { return this._dPreisWeitereArbeitsplatzGesamt; } }

        /// <summary>
        /// Ermittelter Preis gesamt vor Rabatt.
        /// </summary>
        public decimal PreisGesamtVorRabatt { get { return this._dPreisGesamtVorRabatt; } }

        /// <summary>
        /// Ermittelter Preis eines Updates.
        /// </summary>
        public decimal PreisUpdate { get { return this._dPreisUpdate; } }

        /// <summary>
        /// Kennzeichen, ob ein Promotioncode angewendet wurde.
        /// </summary>
        public bool Promotioncode { get { return this._bPromotioncode; } }

        #endregion
    }
}
