/*
 * Builds a delegate of type T that runs the stored procedure named by T's Nombre attribute. The
 * compiled lambda boxes its arguments into an object array and passes it to a closure. On each
 * call, that closure creates a command on the given connection, uses the first argument as the
 * transaction, binds the return value and later parameters as sized strings, and returns the
 * return parameter's value.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Crea delegados que llaman a funciones PL/SQL
    /// </summary>
    public static class Funcion
    {
        public class Config
        {
        }

        /// <summary>
        /// Delegado T que ejecuta la función de su [Nombre] en la transacción de su primer parámetro
        /// </summary>
        public static T Crear<T>(IDbConnection p_cnn, Config p_config = null) where T : Delegate
        {
            var _metodo = typeof(T).GetMethod("Invoke");
            // T must carry Nombre; its signature is read once here, not on every call.
            var _nombre = typeof(T).GetCustomAttribute<NombreAttribute>().Nombre;
            var _info = _metodo.GetParameters();
            Func<object[], object> _ejecutar = p_valores =>
            {
                using var _cmd = p_cnn.CreateCommand();
                _cmd.Transaction = (IDbTransaction)p_valores[0];
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.CommandText = _nombre;
                // The return parameter goes first, so it sits at index 0 when read back after
                // execution.
                foreach (var _p in _info.Skip(1).Prepend(_metodo.ReturnParameter))
                {
                    var _par = _cmd.CreateParameter();
                    _par.ParameterName = _p.Name;
                    _par.Direction = _p.Position < 0 ? ParameterDirection.ReturnValue : ParameterDirection.Input;
                    _par.DbType = DbType.String;
                    _par.Size = _p.GetCustomAttribute<VARCHAR2Attribute>().Tamano;
                    // Position indexes the argument array directly because the transaction fills
                    // slot 0; null arguments are sent as DBNull.
                    _par.Value = _p.Position < 0 ? null : p_valores[_p.Position] ?? DBNull.Value;
                    _cmd.Parameters.Add(_par);
                }
                _cmd.ExecuteNonQuery();
                var _res = ((IDataParameter)_cmd.Parameters[0]).Value;
                return _res == DBNull.Value ? null : _res;
            };
            var _parametros = _info.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var _valores = Expression.NewArrayInit(typeof(object), _parametros.Select(p => Expression.Convert(p, typeof(object))));
            var _llamada = Expression.Convert(Expression.Invoke(Expression.Constant(_ejecutar), _valores), _metodo.ReturnType);
            return Expression.Lambda<T>(_llamada, _parametros).Compile();
        }
    }
}
