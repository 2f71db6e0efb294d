/*
 * Holds five string values describing one field (id, parent id, table, name and caption) and can
 * produce a copy of itself. Each value starts as an empty string, so reads return "" rather than
 * null until a caller assigns null.
 */
#region #Librerias Usadas

using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace JALRATO.Clases
{
    [Serializable]
    public class csCampos : ICloneable
    {
        private string _idCampo = string.Empty;
        private string _parentId = string.Empty;
        private string _tabla = string.Empty;
        private string _nombre = string.Empty;
        private string _caption = string.Empty;
        
        #region #Propiedades

        public string IdCampo
        {
            get { return _idCampo; }
            set { _idCampo = value; }
        }

        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public string Tabla
        {
            get { return _tabla; }
            set { _tabla = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        #endregion

        #region #Methods

        /// <summary>
        /// Makes a shallow copy with MemberwiseClone. Every field is an immutable string, so
        /// changing a property on the copy never affects the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
