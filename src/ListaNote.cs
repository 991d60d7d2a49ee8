/*
 * Keeps notes in an untyped list. Callers add them, read them by position, count them and remove
 * them by identity.
 */
using System;
using System.Collections;

public class ListaNote {
    ArrayList leNote;

    public ListaNote() {
        leNote = new ArrayList(); //inizializza la collezione a array vuoto;
    }

    public int AggiungiNota(Nota unaNota) {
        // ArrayList.Add returns the zero-based position of the new note, so the first note added
        // gets 0.
        return leNote.Add(unaNota);
    }
    public Nota SingolaNota(int indice) {
        return (Nota)leNote[indice];
    }
    public bool EliminaNota(Nota unaNota) {
        Int32 i;
        Boolean trovato = false;
        for (i = 0; i < leNote.Count; i++) {
            // Nota does not override Equals, so only the same instance matches. Only the first
            // match is removed.
            if (unaNota.Equals(leNote[i])) {
                leNote.RemoveAt(i);
                trovato = true;
                break;
            }
        }
        return trovato;
    }
    public Int32 NumeroNote() {
        return leNote.Count;
    }
}
