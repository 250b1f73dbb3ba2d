/*
 * Tests the two package calls against a live database; each test runs in a transaction opened in
 * the constructor and rolled back in Dispose, so its writes are discarded.
 */
using System;
using Dalrazo;
using Dalrazo.Bd;
using MySqlConnector;
using Xunit;

public class GaartdescrPkgTests : IDisposable
{
    private readonly MySqlConnection _cnn = new("Server=localhost;User ID=dalrazo;Password=dalrazo");
    private readonly MySqlTransaction _tr;

    public GaartdescrPkgTests()
    {
        _cnn.Open();
        _tr = _cnn.BeginTransaction();
    }

    public void Dispose()
    {
        _tr.Rollback();
        _cnn.Dispose();
    }

    [Fact]
    public void GuardaYLeeDescripciones()
    {
        string Actualizar(string p_idioma, string p_descrip) => Gaartdescr_pkg.GAARTDESCR_ACTUALIZAR(_tr, "E1", "PRUEBA", "C", "OB", p_idioma, p_descrip, null);
        string Dame(string p_idioma) => Gaartdescr_pkg.DAME_DESCRIP(_tr, "E1", "PRUEBA", "C", "OB", p_idioma);
        var _rowid = Actualizar("ES", "Tornillo");
        Actualizar("EN", "Screw");
        // Updating the same key again must return the first call's row id.
        Assert.Equal(_rowid, Actualizar("ES", "Tornillo M8"));
        Assert.Equal("Tornillo M8", Dame("ES"));
        Assert.Equal("Screw", Dame("EN"));
        // A language with no stored description reads as null.
        Assert.Null(Dame("FR"));
    }

    [Fact]
    public void ValorLargoLanzaDalrazoException()
    {
        var _ex = Assert.Throws<DalrazoException>(() => Gaartdescr_pkg.DAME_DESCRIP(_tr, "E12345", "PRUEBA", "C", "OB", "ES"));
        Assert.Equal("GAARTDESCR_PKG.DAME_DESCRIP", _ex.Llamada);
        // The wrapper exception reuses the inner error's message.
        Assert.Equal(_ex.InnerException.Message, _ex.Message);
    }
}
