/*
 * Saves and loads notes and email settings as BinaryFormatter objects written one after another
 * into a file. Notes carry no count header, so loading reads objects until one fails. The first
 * failure, end of stream included, ends the loop, and whatever was read so far is returned.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Notes {
    class serializer {
        public static void serializza(String nomeFile, ListaNote leNote) {
            // File.Delete does not throw when the file is absent, so a first save works.
            File.Delete(nomeFile); //pulisce il file sovrascrivendo l'elenco.
            IFormatter f = new BinaryFormatter();
            Stream flusso = new FileStream(nomeFile, FileMode.Create, FileAccess.Write, FileShare.None);
            Int32 i;
            Nota unaNota;
            for (i = 0; i < leNote.NumeroNote(); i++) {
                unaNota = leNote.SingolaNota(i);
                // Each note is written as its own object, one after another, which is why the
                // reader loops.
                f.Serialize(flusso, unaNota);
            }
            flusso.Close();
        }

        public static ListaNote deserializza(String nomeFile) {
            ListaNote leNote = new ListaNote();
            IFormatter f = new BinaryFormatter();
            Stream flusso = new FileStream(nomeFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
            Nota unaNota;
            Boolean fine=false;
            while (!fine) {
                try {
                    //un oggetto che non e' una nota si salta, e si legge il seguente
                    unaNota = f.Deserialize(flusso) as Nota;
                    if (unaNota != null) leNote.AggiungiNota(unaNota);
                }
                catch {
                    // Any exception ends reading, so a corrupt object quietly drops it and every
                    // note after it.
                    fine = true;
                }
            }
            flusso.Close();
            return leNote;
        }

        public static void serializza(String nomeFile, EmailSettings es) {
            File.Delete(nomeFile); //pulisce il file sovrascrivendo l'elenco.
            IFormatter f = new BinaryFormatter();
            Stream flusso = new FileStream(nomeFile, FileMode.Create, FileAccess.Write, FileShare.None);
            f.Serialize(flusso, es);
            flusso.Close();
        }

        public static EmailSettings deserializza(String nomeFile, Boolean fake) {
            EmailSettings es = null;
            IFormatter f = new BinaryFormatter();
            Stream flusso = new FileStream(nomeFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
            Boolean fine = false;
            // Reading continues to the end, so the last object read wins. If nothing deserializes,
            // null is returned.
            while (!fine) {
                try {
                    es = (EmailSettings)f.Deserialize(flusso);
                }
                catch {
                    fine = true;
                }
            }
            flusso.Close();
            return es;
        }
    }
}
