/*
 * Opens a transaction, stores a description from six command-line arguments, reads it back with
 * the first five, and prints the returned row id and description.
 */
#:package MySqlConnector@2.4.0
#:project ../src/Dalrazo.csproj
using Dalrazo.Bd;
using MySqlConnector;

using var _cnn = new MySqlConnection("Server=localhost;User ID=dalrazo;Password=dalrazo");
_cnn.Open();
using var _tr = _cnn.BeginTransaction();
var _rowid = Gaartdescr_pkg.GAARTDESCR_ACTUALIZAR(_tr, args[0], args[1], args[2], args[3], args[4], args[5], null);
var _descrip = Gaartdescr_pkg.DAME_DESCRIP(_tr, args[0], args[1], args[2], args[3], args[4]);
_tr.Commit();
System.Console.WriteLine($"{_rowid} {_descrip}");
