/*
 * Holds a serializable catalogue item and resolves its image file. It looks up the Immagine value
 * of the Catalogo.xml entry whose Codice matches this item, appends .jpg, and looks for that name
 * under the image folder. If the file is absent it falls back to Generico.jpg.
 */
using System.Drawing;

namespace TorraZo
{
    [System.Serializable]
    class Articolo
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public uint Quantita { get; set; }

        public Bitmap Immagine { get; set; }

        public string GetFileImmagineArticolo()
        {
            string cfile = PercorsiFileStringhe.PathImmagini + "Generico.jpg";

            string cnomeFileSenzaEstensione = Fdb.InterrogaDataBase(
                                   "Catalogo.xml",
                                   "CatalogoDB",
                                   "Codice",
                                   Codice, "Immagine")
                                   + ".jpg";

            // Existence is checked on the full path, so a missing file leaves the fallback in
            // place.
            if (System.IO.File.Exists(PercorsiFileStringhe.PathImmagini + cnomeFileSenzaEstensione))
                cfile = PercorsiFileStringhe.PathImmagini + cnomeFileSenzaEstensione;

            return cfile;
        }
    }
}
