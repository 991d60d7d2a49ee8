/*
 * Holds the data of one on-screen note: where it sits, its size, its title and text, a timestamp,
 * its colours, its opacity and an optional reminder time. The serializer writes instances to disk
 * as binary objects, and ListaNote holds them in memory.
 */
using System;
using System.Drawing;

/// <summary>
/// BinaryFormatter needs this attribute to write notes to disk. Any field added later must also be
/// of a serializable type, as DateTime and Color are, or saving fails.
/// </summary>
[Serializable]
public class Nota {
    private int _ID;
    private int _Xpos;
    private int _Ypos;
    private int _Altezza;
    private int _Larghezza;
    private string _Oggetto;
    private string _Testo;
    private DateTime _DataOra;
    private Color _ColoreSfondo;
    private Color _ColoreTesto;
    private double _Opacita;
    private bool _Promemoria;
    /// <summary>
    /// The reminder time is stored whatever Promemoria holds, so readers should check that flag
    /// first.
    /// </summary>
    private DateTime _OrarioPromemoria;

    /// <summary>
    /// All thirteen values are positional, and several share a type. Swapping Altezza and
    /// Larghezza, or Xpos and Ypos, compiles without error but gives the wrong layout.
    /// </summary>
    public Nota(int ID, int Xpos, int Ypos, int Altezza, int Larghezza, string Oggetto, string Testo, DateTime DataOra, Color ColoreSfondo, Color ColoreTesto, Double Opacita, bool Promemoria, DateTime OrarioPromemoria) {
        this._ID = ID;
        this._Xpos = Xpos;
        this._Ypos = Ypos;
        this._Altezza = Altezza;
        this._Larghezza = Larghezza;
        this._Oggetto = Oggetto;
        this._Testo = Testo;
        this._DataOra = DataOra;
        this._ColoreSfondo = ColoreSfondo;
        this._ColoreTesto = ColoreTesto;
        this._Opacita = Opacita;
        this._Promemoria = Promemoria;
        this._OrarioPromemoria = OrarioPromemoria;
    }

    /// <summary>
    /// None of the setters checks its value. Opacity, sizes and positions are stored as given,
    /// negatives included.
    /// </summary>
    public int ID {
        get { return _ID; }
        set { _ID = value; }
    }
    public int Xpos {
        get { return _Xpos; }
        set { _Xpos = value; }
    }
    public int Ypos {
        get { return _Ypos; }
        set { _Ypos = value; }
    }
    public int Altezza {
        get { return _Altezza; }
        set { _Altezza = value; }
    }
    public int Larghezza {
        get { return _Larghezza; }
        set { _Larghezza = value; }
    }
    public string Oggetto {
        get { return _Oggetto; }
        set { _Oggetto = value; }
    }
    public string Testo {
        get { return _Testo; }
        set { _Testo = value; }
    }
    public DateTime DataOra {
        get { return _DataOra; }
        set { _DataOra = value; }
    }
    public Color ColoreSfondo {
        get { return _ColoreSfondo; }
        set { _ColoreSfondo = value; }
    }
    public Color ColoreTesto {
        get { return _ColoreTesto; }
        set { _ColoreTesto = value; }
    }
    public double Opacita {
        get { return _Opacita; }
        set { _Opacita = value; }
    }
    public bool Promemoria {
        get { return _Promemoria; }
        set { _Promemoria = value; }
    }
    public DateTime OrarioPromemoria {
        get { return _OrarioPromemoria; }
        set { _OrarioPromemoria = value; }
    }
}
