// Reemplazo de DevExpress (parte de DevExpress.XtraEditors.Repository que nombra vistas de la rejilla) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>La vista de la lista desplegable: sus columnas se muestran en la lista y su renglón enfocado es el elegido.</summary>
    public partial class RepositoryItemGridLookUpEditBase
    {
        private ColumnView _popupView = CreaVistaPopup();

        private static ColumnView CreaVistaPopup()
        {
            if (ColumnasVistaPopup.Lector == null)
            {
                ColumnasVistaPopup.Lector = LeeColumnasVista;
            }
            return new GridView();
        }

        /// <summary>Columnas visibles de la vista de la lista, en su orden (campo, título).</summary>
        private static List<KeyValuePair<string, string>> LeeColumnasVista(RepositoryItemGridLookUpEditBase p)
        {
            ColumnView v = p == null ? null : p._popupView;
            if (v == null || v.Columns.Count == 0)
            {
                return null;
            }
            return v.ColumnasVisibles().Select(c => new KeyValuePair<string, string>(c.FieldName, c.GetCaption())).ToList();
        }

        /// <summary>Vista de la lista; muestra el origen del editor y enfoca el renglón del valor actual.</summary>
        public ColumnView PopupView
        {
            get
            {
                SincronizaVista();
                return _popupView;
            }
            set
            {
                _popupView = value ?? new GridView();
                SincronizaVista();
            }
        }

        private void SincronizaVista()
        {
            if (_popupView == null)
            {
                return;
            }
            if (!ReferenceEquals(_popupView.DataSource, DataSource))
            {
                _popupView.AsignaOrigen(DataSource, null);
            }
            if (OwnerEdit != null)
            {
                int i = GetDataSourceRowIndexByKeyValue(OwnerEdit.EditValue);
                if (i >= 0)
                {
                    _popupView._foco = i;
                }
            }
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemGridLookUpEditBase g = item as RepositoryItemGridLookUpEditBase;
            if (g != null)
            {
                _popupView = g._popupView;
            }
        }
    }

    public partial class RepositoryItemSearchLookUpEdit
    {
        /// <summary>Vista de la lista como GridView.</summary>
        public GridView View
        {
            get { return PopupView as GridView; }
        }
    }

    public partial class RepositoryItemGridLookUpEdit
    {
        public GridView View
        {
            get { return PopupView as GridView; }
        }
    }
}
