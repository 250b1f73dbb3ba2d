using System;

namespace Dalrazo
{
    /// <summary>
    /// Error de la llamada PL/SQL Llamada
    /// </summary>
    public class DalrazoException(string p_mensaje, string p_llamada, Exception p_interna) : Exception(p_mensaje, p_interna)
    {
        /// <summary>
        /// The failing PL/SQL call, such as GAARTDESCR_PKG.DAME_DESCRIP.
        /// </summary>
        public string Llamada { get; } = p_llamada;
    }
}
