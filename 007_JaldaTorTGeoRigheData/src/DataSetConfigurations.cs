namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Configuration DataSet of the quote lines: the kinds of extra field.
    /// </summary>
    public partial class DataSetConfigurations : System.Data.DataSet
    {
        /// <summary>
        /// Kind of an extra field; the values follow the stored numbering (0 = Stringa).
        /// </summary>
        public enum tipo_campo_extra
        {
            Stringa,
            Memo,
            NumericoIntero,
            NumericoVirgola,
            Check,
            Label,
        }
    }
}
