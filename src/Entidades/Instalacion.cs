/*
 * Carries the same seven string values as Configuracion plus serialEquipo and serialValidacion,
 * each exposed through a property that reads and writes its private field unchanged. Unlike
 * Configuracion it has no Serializable attribute, and neither class holds code that converts one
 * into the other.
 */
namespace InstaladorSoltenix.Entidades
{
    public class Instalacion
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
            set { _servidorDescarga= value; }
        }
        private string _serialProducto;

        public string serialProducto
        {
            get { return _serialProducto; }
            set { _serialProducto = value; }
        }

        /// <summary>
        /// Has no counterpart in Configuracion, so this value is dropped when only the shared
        /// properties are copied across.
        /// </summary>
        private string _serialEquipo;

        public string serialEquipo
        {
            get { return _serialEquipo; }
            set { _serialEquipo = value; }
        }

        private string _serialValidacion;
        public string serialValidacion
        {
            get { return _serialValidacion; }
            set { _serialValidacion = value; }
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

        /// <summary>
        /// Kept as a string like every other property here; no date format is parsed or enforced,
        /// so any text is accepted.
        /// </summary>
        private string _FechaInstalacion;
        public string FechaInstalacion
        {
            get { return _FechaInstalacion; }
            set { _FechaInstalacion = value; }
        }


    }
}
