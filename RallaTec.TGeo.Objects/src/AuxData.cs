/*
 * Plain data row for aux data: company, table name and row id, the same three parts that
 * AuxDataKey uses as a key, plus ten generic text columns.
 */
namespace RallaTec.TGeo.Objects
{
    public class AuxData
    {
        public string Azienda { get; set; }
        public string Tabella { get; set; }
        public int RigaID { get; set; }
        public string Campo01 { get; set; }
        public string Campo02 { get; set; }
        public string Campo03 { get; set; }
        public string Campo04 { get; set; }
        public string Campo05 { get; set; }
        public string Campo06 { get; set; }
        public string Campo07 { get; set; }
        public string Campo08 { get; set; }
        public string Campo09 { get; set; }
        public string Campo10 { get; set; }
    }
}
