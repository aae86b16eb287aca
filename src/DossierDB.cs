using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Excel.Application;
using System.Resources;
using System.Diagnostics;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using System.Runtime.InteropServices;

namespace TorraZo
{
    class DossierDB
    {
        private ResourceManager rm;

        private string IdLingua;

        private ProgettoBilanciamento Progetto;

        private static string FnG;
        private static string FnP;
        private List<Articolo> ElencoMateriali;

        private Application ExcelApp;
		private Workbook WorkBookDossier;
		private Workbook WB;

		const double xlAltezzaRiga = 21;

		/// <summary>
		/// Api per il focus
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns></returns>
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="resMan"></param>
        /// <param name="progettoDB"></param>
        /// <param name="stampaDossierCompleto"></param>
        /// <param name="IdLingua"></param>
        public DossierDB(ResourceManager resMan, ProgettoBilanciamento progettoDB, bool stampaDossierCompleto, string idLingua)
        {
            //prima controlliamo se Excel è installato...
            // Mono does not implement ProgIDs: off Windows the automation class is taken as it is.
            Type officeType = Environment.OSVersion.Platform == PlatformID.Win32NT ? Type.GetTypeFromProgID("Excel.Application") : typeof(Application);
            // When Excel is not registered the constructor returns here and leaves every field
            // unset, so no workbook is produced and nothing is shown.
            if (officeType == null)
            {
                return;
            }

            rm = resMan;
            Progetto = progettoDB;
            IdLingua = idLingua;

			//Ottengo dalle unità di misura attuali i valori di FnG e FnP da passare come formati numerici di Excel
			FnG = UnitaDiMisura.GetNumberFormatPerExcel(UnitaDiMisura.FnG);
			FnP = UnitaDiMisura.GetNumberFormatPerExcel(UnitaDiMisura.FnP);

			string fixSubPath = PercorsiFileStringhe.fixSubPath;
			string DossierPath = fixSubPath + IdLingua + PercorsiFileStringhe.PathDossier;

			ExcelApp = new Application();
			// The template file is chosen by language. It must have the parts list as sheet 1 and
			// the four valve sheets as sheets 2 to 5, because every later access relies on those
			// fixed positions.
			WorkBookDossier = ExcelApp.Workbooks.Open(DossierPath);
			// WB is the workbook just opened, and all later sheet access goes through it.
			WB = ExcelApp.ActiveWorkbook;
			//Stampo la lista materiali
			StampaListaMateriali();
			// Sheets 2 to 5 are filled only for a full dossier. Otherwise they are deleted, and
			// only the parts list is left.
			if (stampaDossierCompleto) {
				//Stampo i tre dossier
				StampaSistemaR206A();
				StampaSistemaR206B();
				StampaSistemaR206C();
				StampaSistemaR206BC();
				CompletamentoTestiTabelle();
			}
			else {
				//elimino i fogli non serviti
				for (int i = 5; i > 1; i--) {
					// Alerts are turned off so Excel does not ask for confirmation on each delete.
					ExcelApp.DisplayAlerts = false;
					WB.Sheets[i].Delete();
					ExcelApp.DisplayAlerts = true;
				}
			}

			//e il foglio di avvio
			Worksheet ws = WB.Sheets[1];
			ws.Activate();
			ws.get_Range("A8").Select();
			ExcelApp.Visible = true;
			MostraApplicazione("Excel");

		}
		
		/// <summary>
		/// Compilazione a pie di pagina
		/// </summary>
		/// <param name="ws"></param>
		private void CompilaRiferimentiPieDiPagina(Excel.Worksheet ws)
		{
			ws.Range["A4"].Value = Progetto.LaData.ToString("dd - MMM - yyyy");
			ws.Range["C4"].Value = Progetto.IdProgetto;
			ws.Range["G4"].Value = Progetto.Riferimento;
			ws.Range["H4"].Value = Progetto.Riferimento;
			//per i pie di pagina di stampa
			ws.PageSetup.LeftFooter = "&B&10" + Progetto.IdProgetto;
			ws.PageSetup.RightFooter = "&B&10pag. &P";
		}

		/// <summary>
		/// Stampa la lista materiali
		/// </summary>
		private void StampaListaMateriali()
		{
			CreaElencoMateriali();

			Worksheet ws = WB.Sheets[1];
			CompilaRiferimentiPieDiPagina(ws);
			// The parts list does not show the reference in G4, so it is cleared after the shared
			// header fill.
			ws.Range["G4"].Value = string.Empty;
			ws.Name = rm.GetString("Lista_materiali");
			// Row 10 is the first article row and also the template row. Its formats and its G
			// formula are copied onto every later article row.
			int nRiga = 10; //nella prima pagina le intestazioni sono dalla riga 10 in poi
			int nRow = 1;

			//occorre inserire righe per le immagini degli articoli
			//metto formula formattata in d10, cos' la copio al bisogno negli articoli

			//	A10		numero articolo
			//  B10     i codici articolo
			//  C10     descrizione degli articoli
			//  D10     <- qui c'è una formula da conservare
			//  E10     quantità

			string formulaD10 = ws.Range["D10"].Formula;

			float sizeImmagine = 50;

			//inseriamo riga ad epr rebga con gli articoli
			foreach (var art in ElencoMateriali)
			{
				object[] Righe = new object[] {
					nRow,
					art.Codice,
					art.Descrizione,
					formulaD10,
					art.Quantita,
                    String.Empty
				};
				//quindi ora copio la riga dell'articolo

				ws.Range["A"+nRiga.ToString(), "F" + nRiga.ToString()].Value2 = Righe;


				//inseriamo le formule senza copiare la formattazione
				ws.Range["A10", "H10"].Copy();
				ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()].PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false); //sistemo
				ws.Range["G10"].Copy();
                ws.Range["G" + nRiga.ToString()].PasteSpecial(XlPasteType.xlPasteFormulasAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                //cambiamo l'altezza della riga
				ws.Range["A" + nRiga.ToString()].EntireRow.RowHeight = sizeImmagine + (4.0f * 2);

				//inseriamo anche l'immagine corrispondente
				string fPath = art.GetFileImmagineArticolo();
				Range r = ws.Range["H" + nRiga.ToString()];
				// This centres the picture across column H. For example, a 60-point-wide cell puts
				// it 5 points from the left edge.
				float d1 = ((float)r.Left + ((float)r.Width - sizeImmagine) / 2.0f);
				// The vertical offset adds 4 points to the height before centring, which moves the
				// picture slightly down.
				float d2 = (float)r.Top + ((4.0f + (float)r.Height - sizeImmagine) / 2.0f);
				// The picture is embedded and not linked, so the workbook still shows it without
				// the image file.
				ws.Shapes.AddPicture(fPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, d1, d2, sizeImmagine, sizeImmagine);

                // Each article takes its own row plus an empty spacer row below it.
                nRiga += 2; //devo inserire dopo la riga vuota
				// Two rows are inserted only when another article follows. They push the trailing
				// rows down so the next article has room.
				if (nRow < ElencoMateriali.Count)
				{
					for (int ins = 1; ins < 3; ins++)
					{ //inserisco due righe per il prossimo articolo
						ws.Range["A" + (nRiga).ToString(), "B" + (nRiga).ToString()].EntireRow.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
					}
				}
				nRow++;
			}

			//Creiamo il bordo per tutte le righe sotto l'intestazione
			foreach (Range rg in ws.Range["A9", "H" + nRiga.ToString()]) { 
				rg.BorderAround(Type.Missing, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
				rg.Borders.Weight = 2;
			}
			//cancella l'ultima riga vuota (l'ultima riga è di appoggio per le formule non formattate)
			ws.Range[nRiga.ToString() + ":" + nRiga.ToString()].Delete(Type.Missing);

			//resetto la modalità di copia
			ExcelApp.CutCopyMode = XlCutCopyMode.xlCopy;
		}
		
		/// <summary>
		/// Crea l'elenco degli articoli delle valvole e degli articoli movimentati
		/// </summary>
		private void CreaElencoMateriali()
		{
			ElencoMateriali = new List<Articolo>();
			//Leggiamo tutti gli articoli associabili a questo progetto
			AggiungiValvoleR206A();
			AggiungiValvoleR206B();
			AggiungiValvoleR206C();
			AggiungiValvoleR206BC();
			// Catalogue articles are added after the valves, so on a duplicate code the valve
			// entry comes first and keeps its description.
			ElencoMateriali.AddRange(Progetto.ArticoliDaCatalogo);
			// Zero quantities are dropped and repeated codes are merged here, so the list is
			// complete only after this call.
			ElencoMateriali = RazionalizzaListaMateriali(ElencoMateriali);
		}

		/// <summary>
		/// Le valvole R206A con i loro accessori e sub-accessori
		/// </summary>
		private void AggiungiValvoleR206A()
		{
			List<Articolo> ElencoR206A = new List<Articolo>();
			List<Articolo> ElencoAccessoriR206A = new List<Articolo>();
			foreach (SistemaR206A r206A in Progetto.SistemiR206A)
			{
				Articolo nR206A = new Articolo();
				nR206A.Codice = r206A.Codice;
				nR206A.Descrizione = r206A.Descrizione;
				nR206A.Quantita = r206A.Quantita;
				ElencoR206A.Add(nR206A);

				// Every accessory of each system is listed, whatever its quantity. Zero quantities
				// are removed later, during merging.
				ElencoAccessoriR206A.AddRange(r206A.AccessoriR206A); //Notare che sono tutti gli accessori associati
			}

			List<Articolo> ElencoSubAccessori = new List<Articolo>();
			foreach (Articolo accessorio in ElencoAccessoriR206A)
			{
				// An accessory with an empty or missing lookup result gets no extra sub-accessory.
				string codiceSubAccessorio = Fdb.InterrogaDataBase("AccessoriR206A.xml", "accessorio", "Codice", accessorio.Codice, "Accessorio");
				if (!string.IsNullOrEmpty(codiceSubAccessorio))
				{
					Articolo nSubAccessorio = new Articolo();
					nSubAccessorio.Codice = codiceSubAccessorio;
					nSubAccessorio.Descrizione = Fdb.InterrogaDataBase("SubAccessori.xml", "subAccessorio", "Codice", codiceSubAccessorio, this.IdLingua);
					// A sub-accessory takes the quantity of the accessory it belongs to.
					nSubAccessorio.Quantita = accessorio.Quantita;
					ElencoSubAccessori.Add(nSubAccessorio);
				}
			}

			this.ElencoMateriali.AddRange(ElencoR206A);
			this.ElencoMateriali.AddRange(ElencoAccessoriR206A);
			this.ElencoMateriali.AddRange(ElencoSubAccessori);


		}

		/// <summary>
		/// Importa il materiale per valvole R206B 
		/// </summary>
		private void AggiungiValvoleR206B()
		{
			List<Articolo> ElencoR206B = new List<Articolo>();
			foreach (SistemaR206B r206b in Progetto.SistemiR206B)
			{
				// Systems with zero quantity are skipped, so they never reach the parts list.
				if (r206b.Quantita == 0)
					continue; 
				Articolo nR206B = new Articolo();
				nR206B.Codice = r206b.Codice;
				nR206B.Descrizione = r206b.Descrizione;
				nR206B.Quantita = r206b.Quantita;
				ElencoR206B.Add(nR206B);
			}
			ElencoMateriali.AddRange(ElencoR206B);
		}

		/// <summary>
		/// Importa il materiale per valvola R206C
		/// </summary>
		private void AggiungiValvoleR206C()
		{
			List<Articolo> ElencoR206C = new List<Articolo>();
			foreach (SistemaR206C r206c in Progetto.SistemiR206C)
			{
				if (r206c.Quantita == 0)
					continue; 
				Articolo nR206C = new Articolo();
				nR206C.Codice = r206c.Codice;
				nR206C.Descrizione = r206c.Descrizione;
				nR206C.Quantita = r206c.Quantita;
				ElencoR206C.Add(nR206C);
			}
			ElencoMateriali.AddRange(ElencoR206C);
		}

		/// <summary>
		/// Aggiunge i codici
		/// </summary>
		private void AggiungiValvoleR206BC()
		{
			//materiali R206B
			List<Articolo> ElencoR206B = new List<Articolo>();
			//materiali R206C
			List<Articolo> ElencoR206C = new List<Articolo>();
			foreach (SistemaR206BC r206bc in Progetto.SistemiR206BC)
			{
				//Se una coppia è vuota non va stampata.
				if (r206bc.Quantita == 0)
					continue; 

				// Each B+C pair produces two articles, one for each code, both with the pair's
				// quantity.
				Articolo nR206B = new Articolo();
				nR206B.Codice = r206bc.CodiceR206B;
				nR206B.Descrizione = r206bc.DescrizioneR206B;
				nR206B.Quantita = r206bc.Quantita;
				ElencoR206B.Add(nR206B);
				Articolo nR206C = new Articolo();
				nR206C.Codice = r206bc.CodiceR206C;
				nR206C.Descrizione = r206bc.DescrizioneR206C;
				nR206C.Quantita = r206bc.Quantita;
				ElencoR206C.Add(nR206C);

			}
			ElencoMateriali.AddRange(ElencoR206B);
			ElencoMateriali.AddRange(ElencoR206C);
		}

		/// <summary>
		/// Razionalizza la lista materiali
		/// </summary>
		/// <param name="articoli"></param>
		/// <returns></returns>
		private List<Articolo> RazionalizzaListaMateriali(List<Articolo> articoli)
		{
			List<Articolo> ListaCopiata = new List<Articolo>();
			foreach (Articolo art in articoli)
			{
				ListaCopiata.Add(art);
			}
			//rimuoviamo gli articoli con quantità nulla
			ListaCopiata.RemoveAll(y => y.Quantita == 0);
			//ora razionalizziamo la lista cercando eventuali falsi doppioni
			List<Articolo> ListaFinale = new List<Articolo>();
			foreach (Articolo articolo in ListaCopiata)
			{
				// Matching is by exact code. The first occurrence keeps its description and its
				// position in the list.
				Articolo articoloGiaInLista = ListaFinale.FirstOrDefault(x => x.Codice == articolo.Codice);
				if (articoloGiaInLista != null)
				{
					// Quantities are summed into the copy stored in ListaFinale. For example, two
					// entries of the same code with quantities 3 and 2 give one entry of 5.
					articoloGiaInLista.Quantita += articolo.Quantita;
				}
				else
				{
					ListaFinale.Add(Fdb.DeepCopy(articolo));
				}
			}
			return ListaFinale;
		}

		/// <summary>
		/// Stampa il dossier della valvola R206A
		/// </summary>
		private void StampaSistemaR206A()
		{
			// Sheet 2 is found by position, not by name, so the tab order of the template matters.
			Excel.Worksheet ws = WB.Sheets[2];
			CompilaRiferimentiPieDiPagina(ws);
			int nRiga = 9; //dalla riga 9 in poi
			foreach (SistemaR206A r206a in Progetto.SistemiR206A)
			{
				object[] Righe = new object[] {
					r206a.Etichetta,
					r206a.Codice,
					r206a.Quantita,
					r206a.Size,
					r206a.Descrizione,
					r206a.Portata,
					r206a.SetDiRegolazioneSelezionato,
					r206a.HminPompa,
				};
				ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()].Value2 = Righe;
				//Formattazione ad unità di misura per F e H rispettivamente
				ws.Range["F" + nRiga.ToString()].NumberFormat = FnG;
				ws.Range["H" + nRiga.ToString()].NumberFormat = FnP;
				//cambiamento della dimensione della riga	(orientato alla stampa)
				ws.Range["A" + nRiga.ToString()].EntireRow.RowHeight = xlAltezzaRiga; //un po più grande e con la scritta a sinistra
																					  //Creiamo il bordo per tutte le righe sotto l'intestazione
				foreach (Range rg in ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()]) rg.BorderAround(Type.Missing, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
				nRiga++;
			}
		}

		/// <summary>
		/// Stampa il dossier di R206B
		/// </summary>
		private void StampaSistemaR206B()
		{
			Excel.Worksheet ws = WB.Sheets[3];
			CompilaRiferimentiPieDiPagina(ws);
			int nRiga = 9; //dalla riga 9 in poi
			foreach (SistemaR206B r206b in Progetto.SistemiR206B)
			{
				object[] Righe = new object[] {
					r206b.Etichetta,
					r206b.Codice,
					r206b.Quantita,
					r206b.Size,
					r206b.Descrizione,
					r206b.Portata,
					r206b.SetDiRegolazioneSelezionato,
					r206b.HminPompa,
				};
				ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()].Value2 = Righe;
				//Formattazione ad unità di misura per F e H rispettivamente
				ws.Range["F" + nRiga.ToString()].NumberFormat = FnG;
				ws.Range["H" + nRiga.ToString()].NumberFormat = FnP;
				//cambiamento della dimensione della riga	(orientato alla stampa)
				ws.Range["A" + nRiga.ToString()].EntireRow.RowHeight = xlAltezzaRiga; //un po più grande e con la scritta a sinistra
																					  //Creiamo il bordo per tutte le righe sotto l'intestazione
				foreach (Range rg in ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()])
					rg.BorderAround(Type.Missing, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
				nRiga++;
			}
		}

		/// <summary>
		/// Stampa il dossier della R206C
		/// </summary>
		private void StampaSistemaR206C()
		{
			Excel.Worksheet ws = WB.Sheets[4];
			CompilaRiferimentiPieDiPagina(ws);
			int nRiga = 9; //dalla riga 9 in poi
			foreach (SistemaR206C r206c in Progetto.SistemiR206C)
			{
				object[] Righe = new object[] {
					r206c.Etichetta,
					r206c.Codice,
					r206c.Quantita,
					r206c.Size,
					r206c.Descrizione,
					r206c.Portata,
					r206c.SetDiRegolazioneSelezionato,
					r206c.HminPompa,
				};
				ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()].Value2 = Righe;
				//Formattazione ad unità di misura per F e H rispettivamente
				ws.Range["F" + nRiga.ToString()].NumberFormat = FnG;
				ws.Range["H" + nRiga.ToString()].NumberFormat = FnP;
				//cambiamento della dimensione della riga	(orientato alla stampa)
				ws.Range["A" + nRiga.ToString()].EntireRow.RowHeight = xlAltezzaRiga; //un po più grande e con la scritta a sinistra
																					  //Creiamo il bordo per tutte le righe sotto l'intestazione
				foreach (Range rg in ws.Range["A" + nRiga.ToString(), "H" + nRiga.ToString()])
					rg.BorderAround(Type.Missing, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
				nRiga++;
			}
		}

		/// <summary>
		/// Stampa il dossier della R206B+C
		/// </summary>
		private void StampaSistemaR206BC()
		{
			Excel.Worksheet ws = WB.Sheets[5];
			CompilaRiferimentiPieDiPagina(ws);
			// On this sheet the reference moves to K4 because the table is wider, and the shared
			// G4 and H4 are cleared.
			ws.Range["G4"].Value = string.Empty;
			ws.Range["H4"].Value = string.Empty;
			ws.Range["K4"].Value = Progetto.Riferimento;		
			int nRiga = 9; //dalla riga 9 in poi
			foreach (SistemaR206BC r206bc in Progetto.SistemiR206BC)
			{
				object[] Righe = new object[] {
					r206bc.Etichetta,
					r206bc.Quantita,
					r206bc.Size,
					r206bc.DescrizioneR206B,
					r206bc.CodiceR206B,
					r206bc.SetDiRegolazioneSelezionatoR206B,
					r206bc.DescrizioneR206C,
					r206bc.CodiceR206C,
					r206bc.SetDiRegolazioneSelezionatoR206C,
					r206bc.Portata,
					r206bc.HminPompa,
				};
				ws.Range["A" + nRiga.ToString(), "K" + nRiga.ToString()].Value2 = Righe;
				//Formattazione ad unità di misura per J e K rispettivamente
				ws.Range["J" + nRiga.ToString()].NumberFormat = FnG;
				ws.Range["K" + nRiga.ToString()].NumberFormat = FnP;
				//cambiamento della dimensione della riga	(orientato alla stampa)
				ws.Range["A" + nRiga.ToString()].EntireRow.RowHeight = xlAltezzaRiga; //un po più grande e con la scritta a sinistra
																					  //Creiamo il bordo per tutte le righe sotto l'intestazione
				foreach (Range rg in ws.Range["A" + nRiga.ToString(), "K" + nRiga.ToString()])
					rg.BorderAround(Type.Missing, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);

				nRiga++;
			}
		}

		/// <summary>
		/// Completamento dei testi delle tabelle
		/// </summary>
		private void CompletamentoTestiTabelle()
		{
			Excel.Worksheet ws;

            //Compiliamo le parti in lingua
            //per i 3 fogli con oggetti di tipo R206
            //unita di misura attuale
            string UMC = UnitaDiMisura.UnitaCorrente;
			// The current unit string must hold a flow part and a pressure part separated by '-'.
			// Without the separator, u[1] does not exist.
			string[] u = UMC.Split('-');
			string u1 = u[0].Trim();
			string u2 = u[1].Trim();

			string[] fogliDaCompilare = new string[] { "R206A", "R206B", "R206C" };
			foreach (string f in fogliDaCompilare)
			{
				// These sheets are found by name, so the template tab names must match exactly,
				// even though filling used positions.
				ws = WB.Sheets[f];
				ws.Range["A8"].Value2 = rm.GetString("Etichetta");
				ws.Range["B8"].Value2 = rm.GetString("Codice");
				ws.Range["C8"].Value2 = rm.GetString("Quantita");
				ws.Range["D8"].Value2 = rm.GetString("Size");
				ws.Range["E8"].Value2 = rm.GetString("Descrizione");
				ws.Range["F8"].Value2 = rm.GetString("Portata") + " [" + u1 + "]";
				ws.Range["G8"].Value2 = rm.GetString("SetRegolazione");
				ws.Range["H8"].Value2 = rm.GetString("DeltaP") + " [" + u2 + "]";
				// The sheet is activated first because Select works only on the active sheet.
				ws.Activate();
				// Columns are fitted after the localized headers are written, so the header width
				// counts.
				ws.Columns.AutoFit();
				ws.Range["A8"].Select();
			}
			ws = WB.Sheets["R206B+C"];
			ws.Range["A8"].Value2 = rm.GetString("Etichetta");
			ws.Range["B8"].Value2 = rm.GetString("Quantita");
			ws.Range["C8"].Value2 = rm.GetString("Size");
			ws.Range["D8"].Value2 = rm.GetString("Descrizione");
			ws.Range["E8"].Value2 = rm.GetString("Codice");
			ws.Range["F8"].Value2 = rm.GetString("SetRegolazione");
			ws.Range["G8"].Value2 = rm.GetString("Descrizione");
			ws.Range["H8"].Value2 = rm.GetString("Codice");
			ws.Range["I8"].Value2 = rm.GetString("SetRegolazione");
			ws.Range["J8"].Value2 = rm.GetString("Portata") + " [" + u1 + "]";
			ws.Range["K8"].Value2 = rm.GetString("DeltaP") + " [" + u2 + "]";
			ws.Activate();
			ws.Columns.AutoFit();
			ws.Range["A8"].Select();
		}
		
		/// <summary>
		/// Focussa l'applicazione passata
		/// </summary>
		/// <param name="ApplicazioneOffice"></param>
		private static void MostraApplicazione(string ApplicazioneOffice)
        {
            // If several Excel processes are running, the first one found is brought forward, and
            // it may not be the one created here.
            System.Diagnostics.Process[] processi = System.Diagnostics.Process.GetProcessesByName(ApplicazioneOffice.ToUpper());
            if (processi.Length > 0)
            {
                SetForegroundWindow(processi[0].MainWindowHandle);
            }
        }



    }
}
