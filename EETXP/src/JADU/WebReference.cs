namespace JADU.WebReference
{
    /// <summary>Chyba (error) of the EET service's reply.</summary>
    public class OdpovedChybaType
    {
        /// <value>Kód chyby; 0 is the success of verification mode.</value>
        public int kod { get; set; }
    }

    /// <summary>Varování (warning) of the EET service's reply.</summary>
    public class OdpovedVarovaniType
    {
        /// <value>Kód varování</value>
        public int kod_varov { get; set; }

        /// <value>Text varování</value>
        public string[] Text { get; set; }
    }
}
