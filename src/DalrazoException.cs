using System;

namespace Dalrazo
{
    /// <summary>
    /// Error de la llamada PL/SQL Llamada
    /// </summary>
    public class DalrazoException(string mensaje, string llamada, Exception interna) : Exception(mensaje, interna)
    {
        public string Llamada { get; } = llamada;
    }
}
