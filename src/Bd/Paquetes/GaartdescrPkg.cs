using System;
using System.Data;
using Dalrazo.Bd.Llamadas;

namespace Dalrazo.Bd
{ 
    /// <summary>
    /// Paquete del sistema: GAARTDESCR_PKG
    /// </summary>
    public static class Gaartdescr_pkg 
    {
 
     /// <summary>
     /// Dalrazo.Ignorar - ENTRADA doc salida res_tip y res_vcap
     /// Llamada al procedimiento PL/SQL: GAARTDESCR_PKG.DAME_DESCRIP
     /// </summary>
     [Nombre("GAARTDESCR_PKG.DAME_DESCRIP")]
     [return: VARCHAR2]
     public delegate string __DAME_DESCRIP_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(1)] string p_tip_vcap, [VARCHAR2(4)] string p_ggobstip_cod, [VARCHAR2(4)] string p_idiomas_cod);
     /// <summary>
     /// Dalrazo.Ignorar - ENTRADA Y SALIDA doc res_tip y res_vcapmprimi oracursor y si ya existe retorna el rowid
     /// Llamada al procedimiento PL/SQL: GAARTDESCR_PKG.GAARTDESCR_ACTUALIZAR
     /// </summary>
     [Nombre("GAARTDESCR_PKG.GAARTDESCR_ACTUALIZAR")]
     [return: ROWID]
     public delegate string __GAARTDESCR_ACTUALIZAR_VVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(4)] string p_ggobstip_cod, [VARCHAR2(4)] string p_idiomas_cod, [VARCHAR2(800)] string p_descrip, [VARCHAR2] string p_opcion);


        /// <summary>
        /// ENTRADA doc salida res_tip y res_vcap
        /// 
        /// Llamada al procedimiento PL/SQL: GAARTDESCR_PKG.DAME_DESCRIP
        /// </summary>
        public static string DAME_DESCRIP(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gaart_cod, String p_tip_vcap, String p_ggobstip_cod, String p_idiomas_cod, Funcion.Config _p_config = null)
        {
            // A null transaction fails here with a NullReferenceException, outside the try blocks,
            // so it is not wrapped in DalrazoException.
            var _cnn = p_transaccion.Connection;
            __DAME_DESCRIP_VVVVV _llamada;
            string _res;
            try
            {
                // The delegate type carries the procedure name and the parameter types, so
                // changing its attributes changes the call that gets built.
                _llamada = Funcion.Crear<__DAME_DESCRIP_VVVVV>(_cnn, _p_config);
            }
            catch(Exception _ex)
            {
                throw new DalrazoException(
                    _ex.Message, 
                    "GAARTDESCR_PKG.DAME_DESCRIP",
                    _ex);
            }
            // Both failure paths wrap the error with the same procedure name, so only the inner
            // exception tells setup errors apart from execution errors.
            try
            {
                // The arguments are passed by position and must follow the delegate's parameter
                // order.
                _res = _llamada(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_tip_vcap, p_ggobstip_cod, p_idiomas_cod);
            }
            catch(Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "GAARTDESCR_PKG.DAME_DESCRIP", _ex);
            }
            return _res;
        }
        /// <summary>
        /// ENTRADA Y SALIDA doc res_tip y res_vcapmprimi oracursor y si ya existe retorna el rowid
        /// 
        /// Llamada al procedimiento PL/SQL: GAARTDESCR_PKG.GAARTDESCR_ACTUALIZAR
        /// </summary>
        public static string GAARTDESCR_ACTUALIZAR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gaart_cod, String p_tip_vc, String p_ggobstip_cod, String p_idiomas_cod, String p_descrip, String p_opcion, Funcion.Config _p_config = null)
        {
            var _cnn = p_transaccion.Connection;
            __GAARTDESCR_ACTUALIZAR_VVVVVVV _llamada;
            string _res;
            try
            {
                _llamada = Funcion.Crear<__GAARTDESCR_ACTUALIZAR_VVVVVVV>(_cnn, _p_config);
            }
            catch(Exception _ex)
            {
                throw new DalrazoException(
                    _ex.Message, 
                    "GAARTDESCR_PKG.GAARTDESCR_ACTUALIZAR",
                    _ex);
            }
            try
            {
                // The arguments are passed by position and must follow the delegate's order, with
                // p_descrip declared as VARCHAR2(800).
                _res = _llamada(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_tip_vc, p_ggobstip_cod, p_idiomas_cod, p_descrip, p_opcion);
            }
            catch(Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "GAARTDESCR_PKG.GAARTDESCR_ACTUALIZAR", _ex);
            }
            // The delegate declares this string as a ROWID return.
            return _res;
        }

    }
}
