/*
 * Holds seven string settings in a plain data class marked Serializable, so instances can pass
 * through .NET serializers that require that attribute. Every property reads and writes its
 * private backing field unchanged, with no validation, so null and empty strings are stored as
 * given.
 */
using System;

namespace InstaladorSoltenix.Entidades
{
    /// <summary>
    /// The attribute applies only to this class; Instalacion in the same namespace shares most of
    /// these properties but does not carry it.
    /// </summary>
    [Serializable]
    public class Configuracion
    {
        private string _aceptacionTerminos;

        public string aceptacionTerminos
        {
            get { return _aceptacionTerminos; }
            set { _aceptacionTerminos = value; }
        }
        private string _servidorDescarga;

        public string servidorDescarga
        {
            get { return _servidorDescarga; }
            set { _servidorDescarga = value; }
        }
        private string _serialProducto;

        public string serialProducto
        {
            get { return _serialProducto; }
            set { _serialProducto = value; }
        }
        private string _versionDescargada;
        public string versionDescargada
        {
            get { return _versionDescargada; }
            set { _versionDescargada = value; }
        }

        private string _rutaDeInstalacion;
        public string rutaDeInstalacion
        {
            get { return _rutaDeInstalacion; }
            set { _rutaDeInstalacion = value; }
        }

        private string _ejecutable;
        public string ejecutable
        {
            get { return _ejecutable; }
            set { _ejecutable = value; }
        }

        private string _FechaInstalacion;
        public string FechaInstalacion
        {
            get { return _FechaInstalacion; }
            set { _FechaInstalacion = value; }
        }
    }
}
