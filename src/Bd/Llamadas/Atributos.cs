using System;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Nombre PL/SQL al que llama el delegado
    /// </summary>
    public class NombreAttribute(string p_nombre) : Attribute
    {
        public string Nombre { get; } = p_nombre;
    }

    /// <summary>
    /// VARCHAR2 del tamaño dado
    /// </summary>
    public class VARCHAR2Attribute(int p_tamano = 4000) : Attribute
    {
        /// <summary>
        /// Parameter size; 4000 when none is given.
        /// </summary>
        public int Tamano { get; } = p_tamano;
    }

    /// <summary>
    /// A ROWID is passed as an 18-character string.
    /// </summary>
    public class ROWIDAttribute() : VARCHAR2Attribute(18)
    {
    }
}
