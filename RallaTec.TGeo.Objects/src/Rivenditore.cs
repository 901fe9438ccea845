/*
 * Keeps a set of contact, address and tax fields with an optional logo held as JPEG bytes, and
 * moves that logo between disk and memory. LoadRivenditore fills an instance from application
 * settings, and LoadLogo replaces the logo from an image file. Both re-encode the image to JPEG
 * and leave the logo null on any failure. EstraiLogo decodes the bytes and saves them under a
 * "Rivendit" folder, with the file name built by GetPathLogoMetron from the format and the
 * environment's visible name. LoadLogo deletes the JPEG and BMP files at those paths, so the
 * Metron export, which writes only missing files, writes them again. CopiaDa merges another
 * instance into this one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    [Serializable]
    public class Rivenditore
    {
        /// <summary>
        /// Starts empty; CopiaDa overwrites it only when SovrascriviDatiLocali is true.
        /// </summary>
        public string RivenditoreCodiceIndirizzoDefault { get; set; } = string.Empty;

        /// <summary>
        /// Indirizzi starts as an empty list rather than null, and both status flags start false.
        /// </summary>
        public Rivenditore()
        {
            this.Indirizzi = new List<Indirizzo>();
            this.IsAggiornatoDaServer = false;
            this.IsModificatoDaUtente = false;
        }

        public string RivenditoreCAP { get; set; }
        public string RivenditoreCitta { get; set; }

        public string RivenditoreCodiceFiscale { get; set; }

        public string RivenditoreCognome { get; set; }
        public string RivenditoreEmail { get; set; }

        public string RivenditoreFax { get; set; }

        public string RivenditoreNome { get; set; }

        public string RivenditoreNote { get; set; }

        public string RivenditoreNumeroCivico { get; set; }

        public string RivenditoreOrarioApertura { get; set; }

        public string RivenditorePartitaIva { get; set; }

        public string RivenditoreProvincia { get; set; }

        public string RivenditoreRagioneSociale { get; set; }

        public string RivenditoreTelefono { get; set; }

        public string RivenditoreVia { get; set; }

        public string RivenditoreNazione { get; set; }

        /// <summary>
        /// Image bytes; both loaders store JPEG-encoded data here. Null or zero length counts as no
        /// logo, and EstraiLogo then returns an empty string.
        /// </summary>
        public byte[] RivenditoreLogo { get; set; }

        public string RivenditoreQuartiere { get; set; }

        public string RivenditoreTipologia { get; set; }
        /// <summary>
        /// Excluded from XML serialization, so a deserialized instance has no environment and its
        /// logo file name falls back to plain "Logo" plus the extension.
        /// </summary>
        [XmlIgnore]
        public Ambiente RivenditoreAmbiente { get; set; }
        public List<Indirizzo> Indirizzi { get; set; }
        public bool IsAggiornatoDaServer { get; set; }
        public bool IsModificatoDaUtente { get; set; }

        /// <summary>
        /// Always rewrites the JPEG file, replacing one already there.
        /// </summary>
        public string EstraiLogo(string dir)
        {
            return EstraiLogo(dir, ImageFormat.Jpeg, false);
        }
        /// <summary>
        /// Writes the file only if it does not exist yet, so an old export is reused until LoadLogo
        /// deletes it.
        /// </summary>
        public string EstraiLogoPerMetron(string dir, ImageFormat imageFormat) 
            => EstraiLogo(dir, imageFormat, true);

        /// <summary>
        /// Exports both JPEG and BMP and returns their paths through the ref parameters. EstraiLogo
        /// handles its own errors and returns an empty string on failure, so a true result can
        /// still carry empty paths.
        /// </summary>
        public bool EstraiLoghiPerMetron(ref string path, ref string pathbmp, string dir)
        {
            try
            {
                path = EstraiLogoPerMetron(dir, ImageFormat.Jpeg);
                pathbmp = EstraiLogoPerMetron(dir, ImageFormat.Bmp);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds dir/Rivendit/Logo[-environment].ext and creates the Rivendit folder as a side
        /// effect, even when the caller only wants to delete. Example: Bmp with visible name "A/B"
        /// gives Rivendit\Logo-A B.bmp; Jpeg with no environment gives Rivendit\Logo.jpg.
        /// </summary>
        private FileInfo GetPathLogoMetron(string TGeoStartDir, ImageFormat format) 
        {
            var dir = new DirectoryInfo(Path.Combine(TGeoStartDir, "Rivendit"));
            if (!dir.Exists)
            {
                dir.Create();
            }

            string estensione = null;
            // JPEG gets ".jpg"; any other format uses its lowercased name, e.g. Png gives ".png".
            if(format == ImageFormat.Jpeg)
                estensione = ".jpg";
            else 
                estensione = "."+format.ToString().ToLower();

            // Slashes become spaces so the visible name cannot add a subfolder level; no other
            // character is changed.
            var ambiente = RivenditoreAmbiente == null || string.IsNullOrEmpty(RivenditoreAmbiente.NomeVisibile) ? string.Empty : RivenditoreAmbiente.NomeVisibile.Replace("/", " "); 
            var fn = string.IsNullOrEmpty(ambiente) ? "Logo" + estensione : string.Format("Logo-{0}" + estensione, ambiente);

            return new FileInfo(Path.Combine(dir.FullName, fn));
        }

        /// <summary>
        /// Decodes the stored bytes into a Bitmap and saves it in the requested format. Bytes that
        /// cannot be decoded reach the outer catch, which traces a warning and returns an empty
        /// string. A failing Save is swallowed and the path is still returned, so the file may be
        /// absent.
        /// </summary>
        public string EstraiLogo(string dir, ImageFormat format, bool perEstrazioneMetron)
        {
            try
            {
                if ((this.RivenditoreLogo != null) && (this.RivenditoreLogo.Length != 0))
                {
                    var fnLogo = GetPathLogoMetron(dir, format);
                    if (perEstrazioneMetron)
                    {
                        // An existing file is kept even if the logo bytes changed after it was
                        // written.
                        if(!fnLogo.Exists) {
                            using(var image = new Bitmap(new MemoryStream(this.RivenditoreLogo))) {
                                try {
                                    image.Save(fnLogo.FullName, format);
                                }
                                catch {
                                }
                            }
                        }
                    }
                    else
                    {
                        using(var image = new Bitmap(new MemoryStream(this.RivenditoreLogo))) {
                            try {
                                image.Save(fnLogo.FullName, format);
                            }
                            catch {
                            }
                        }
                    }
                    return fnLogo.FullName;
                }
                return string.Empty;
            }
            catch(Exception exc)
            {
                System.Diagnostics.Trace.TraceWarning("Errore estraendo logo rivenditore in " + dir + ": " + exc.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads each field by setting name. The ApplicationSettingsBase indexer throws for an
        /// undefined name, and calling ToString on a null value throws, so every key read here
        /// except the city must exist and hold a value.
        /// </summary>
        public static Rivenditore LoadRivenditore(ApplicationSettingsBase appSettings)
        {
            var riv = new Rivenditore();
            riv.RivenditoreRagioneSociale = appSettings["RivenditoreRagioneSociale"].ToString();
            riv.RivenditoreNome = appSettings["RivenditoreNome"].ToString();
            riv.RivenditoreCognome = appSettings["RivenditoreCognome"].ToString();
            riv.RivenditoreTelefono = appSettings["RivenditoreTelefono"].ToString();
            riv.RivenditoreEmail = appSettings["RivenditoreEmail"].ToString();
            riv.RivenditoreFax = appSettings["RivenditoreFax"].ToString();
            riv.RivenditoreCodiceFiscale = appSettings["RivenditoreCodiceFiscale"].ToString();
            riv.RivenditorePartitaIva = appSettings["RivenditorePartitaIva"].ToString();
            riv.RivenditoreVia = appSettings["RivenditoreVia"].ToString();
            riv.RivenditoreNumeroCivico = appSettings["RivenditoreNumeroCivico"].ToString();
            riv.RivenditoreCAP = appSettings["RivenditoreCAP"].ToString();
            // The city is looked up under two setting names, first without and then with the
            // accented letter; if neither exists it stays null instead of throwing.
            if(appSettings.Properties["RivenditoreCitta"] != null)
                riv.RivenditoreCitta = appSettings["RivenditoreCitta"].ToString();
            else if(appSettings.Properties["RivenditoreCittà"] != null) // errore! incapsulato per retrocompatibilità...
                riv.RivenditoreCitta = appSettings["RivenditoreCittà"].ToString();
            riv.RivenditoreProvincia = appSettings["RivenditoreProvincia"].ToString();
            riv.RivenditoreNazione = appSettings["RivenditoreNazione"].ToString();
            riv.RivenditoreOrarioApertura = appSettings["RivenditoreOrarioApertura"].ToString();
            riv.RivenditoreNote = appSettings["RivenditoreNote"].ToString();
            riv.RivenditoreQuartiere = appSettings["RivenditoreQuartiere"].ToString();
            riv.RivenditoreTipologia = appSettings["RivenditoreTipologia"].ToString();                
            // Loads the file named by RivenditoreLogoPath and re-encodes it as JPEG. Any failure,
            // such as a missing setting or an unreadable file, leaves RivenditoreLogo null without
            // any report.
            try
            {
                using(var stream = new MemoryStream())
                using(var img = Image.FromFile(appSettings["RivenditoreLogoPath"].ToString())) {
                    img.Save(stream, ImageFormat.Jpeg);
                    riv.RivenditoreLogo = stream.ToArray();
                }
            }
            catch {
            }
            return riv;
        }

        public void LoadLogo(string logoPath, string dir)
        {
            // Cleared first, so an empty path, missing file, unsupported extension or read error
            // all leave the instance with no logo.
            this.RivenditoreLogo = null;
            try
            {
                if (!string.IsNullOrEmpty(logoPath))
                {
                    var fi = new FileInfo(logoPath);
                    if(fi.Exists && CheckImageExt(fi)) {
                        using(var memStr = new MemoryStream())
                        using(var img = Image.FromFile(fi.FullName)) {
                            img.Save(memStr, ImageFormat.Jpeg);
                            this.RivenditoreLogo = memStr.ToArray();
                        }
                        // The cached BMP and JPEG exports are deleted only after a successful
                        // load, so the next Metron extraction writes them from the new bytes.
                        fi = GetPathLogoMetron(dir, ImageFormat.Bmp);
                        if(fi.Exists) {
                            fi.Delete();
                        }
                        fi = GetPathLogoMetron(dir, ImageFormat.Jpeg);
                        if(fi.Exists) {
                            fi.Delete();
                        }
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Accepts the listed extensions in any case, e.g. "LOGO.PNG". A name with no extension
        /// gives an empty Extension, so Substring(1) throws and LoadLogo's catch leaves the logo
        /// null.
        /// </summary>
        private bool CheckImageExt(FileInfo fileinfo) {
            switch(fileinfo.Extension.Substring(1).ToLowerInvariant()) {
                case "jpg": 
                case "jpeg":
                case "bmp":
                case "gif":
                case "png":
                case "tif":
                case "tiff":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies every data field from riv; a null riv changes nothing. Example: with
        /// SovrascriviDatiLocali false and a local logo set, the local logo and default address
        /// code are kept; with no local logo, riv's logo is taken.
        /// </summary>
        public void CopiaDa(Rivenditore riv, bool SovrascriviDatiLocali) {
            if(riv == null) return;

            // The list reference is shared, so later changes to riv's Indirizzi contents show up
            // here too.
            this.Indirizzi = riv.Indirizzi;
            this.RivenditoreAmbiente = riv.RivenditoreAmbiente;
            this.RivenditoreCAP = riv.RivenditoreCAP;
            this.RivenditoreCitta = riv.RivenditoreCitta;
            this.RivenditoreCodiceFiscale = riv.RivenditoreCodiceFiscale;
            this.RivenditoreCognome = riv.RivenditoreCognome;
            this.RivenditoreEmail = riv.RivenditoreEmail;
            this.RivenditoreFax = riv.RivenditoreFax;
            this.RivenditoreNazione = riv.RivenditoreNazione;
            this.RivenditoreNome = riv.RivenditoreNome;
            this.RivenditoreNote = riv.RivenditoreNote;
            this.RivenditoreNumeroCivico = riv.RivenditoreNumeroCivico;
            this.RivenditoreOrarioApertura = riv.RivenditoreOrarioApertura;
            this.RivenditorePartitaIva = riv.RivenditorePartitaIva;
            this.RivenditoreProvincia = riv.RivenditoreProvincia;
            this.RivenditoreQuartiere = riv.RivenditoreQuartiere;
            this.RivenditoreRagioneSociale = riv.RivenditoreRagioneSociale;
            this.RivenditoreTelefono = riv.RivenditoreTelefono;
            this.RivenditoreTipologia = riv.RivenditoreTipologia;
            this.RivenditoreVia = riv.RivenditoreVia;
            this.IsAggiornatoDaServer = riv.IsAggiornatoDaServer;
            this.IsModificatoDaUtente = riv.IsModificatoDaUtente;

            if(SovrascriviDatiLocali || this.RivenditoreLogo == null) 
                this.RivenditoreLogo = riv.RivenditoreLogo;
            
            if(SovrascriviDatiLocali)
                this.RivenditoreCodiceIndirizzoDefault = riv.RivenditoreCodiceIndirizzoDefault;

        }

    }
}
