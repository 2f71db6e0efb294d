/*
 * Edits the menus table as a tree with parameterized SQL statements, reloading the whole tree
 * after each change. The designer binds the tree on idMenu and ParentId with a root value of 0, so
 * rows whose ParentId is 0 are the top-level menus. cargaMenus reads the rows, rebinds them,
 * focuses the wanted node and calls muestraMenu to copy that node into the text box and check
 * boxes. Each button reads the focused node's id, builds the parameters from the panel and sends
 * one statement through ejecuta, which opens and closes the connection itself. After a change, the
 * tree refocuses the affected node or its parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dbase;
using MySql.Data.MySqlClient;

namespace DrariNex.Capturas
{
  /// <summary>
  /// Editor of the menus tree that roles and permissions hang from (table menus, read through
  /// csqlMenus). The focused menu's text and allowed rights are edited in the panel: Guardar
  /// updates it, Aceptar (captioned "Nuevo" by Principal) adds a new menu under it and Cancelar
  /// deletes it when it has no submenus.
  /// </summary>
  public partial class Menus : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Unlike the stored-procedure forms, each statement here opens and closes its own connection
    /// inside ejecuta.
    /// </summary>
    private DefineBase DB;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    private bool _botonesProg;
    private csPermiso permiso;
    /// <summary>
    /// Set by muestraMenu while it writes the panel; FocusedNodeChanged skips refreshing the panel
    /// while it is true.
    /// </summary>
    private bool _cargando;
    #endregion

    public string BtnAltasCaption
    {
      get { return _btnAltasCaption; }
      set { _btnAltasCaption = value; }
    }

    public string BtnCancelarCaption
    {
      get { return _btnCancelarCaption; }
      set { _btnCancelarCaption = value; }
    }

    public bool BtnAltasVisible
    {
      get { return _btnAltasVisible; }
      set { _btnAltasVisible = value; }
    }

    public bool BtnCancelarVisible
    {
      get { return _btnCancelarVisible; }
      set { _btnCancelarVisible = value; }
    }

    public bool BotonesProg
    {
      get { return _botonesProg; }
      set { _botonesProg = value; }
    }

    public csPermiso Permiso
    {
      get { return permiso; }
      set { permiso = value; }
    }

    public Menus()
    {
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      BtnAltasCaption = String.Empty;
      BtnCancelarCaption = String.Empty;

      permiso = new csPermiso();

      InitializeComponent();
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }

    #region Funciones y Procedimientos
    private void asignaBotones()
    {
      // Principal passes the "Nuevo" caption here; an empty caption keeps the designer text.
      if (BtnAltasCaption != String.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;
      if (BtnCancelarCaption != String.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      // Principal opens this editor with BotonesProg; the caller's flags decide.
      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // Without BotonesProg, both buttons keep their designer visibility, because permiso is not
        // checked anywhere in this form.
        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      }
    }

    /// <summary>
    /// Rebuilds the tree from csqlMenus and focuses the menu with the given id, if it is there.
    /// </summary>
    private void cargaMenus(int idMenuFoco)
    {
      csqlMenus qMenus = new csqlMenus();
      // The tree is cleared before binding so that it is rebuilt from the fresh read, not merged
      // with the old nodes.
      tlMenus.DataSource = null;
      tlMenus.DataSource = qMenus.LeeMenus();
      // Builds the nodes now so that FindNodeByKeyID below can find them before the tree is
      // painted.
      tlMenus.ForceInitialize();
      tlMenus.ExpandAll();

      // Load passes 0, and no node has that key because 0 is the root value, so focus stays where
      // the binding left it.
      DevExpress.XtraTreeList.Nodes.TreeListNode nodo = tlMenus.FindNodeByKeyID(idMenuFoco);
      if (nodo != null)
        tlMenus.FocusedNode = nodo;
      // Called directly because focus may not change during a rebind, and then the panel would
      // keep the old values.
      muestraMenu();
    }

    /// <summary>
    /// Returns 0 when no node is focused. Aceptar uses that 0 as ParentId, which puts the new menu
    /// at the root, while Guardar and Cancelar do nothing.
    /// </summary>
    private int idMenuEnFoco()
    {
      if (tlMenus.FocusedNode == null) return 0;
      return Convert.ToInt32(tlMenus.FocusedNode.GetValue("idMenu"));
    }

    /// <summary>
    /// Copies the focused menu into the panel.
    /// </summary>
    private void muestraMenu()
    {
      _cargando = true;
      xBasic.LimpiaErrores(this, errorProv);
      if (tlMenus.FocusedNode == null)
      {
        txtTexto.Text = string.Empty;
        chkAltas.Checked = chkBajas.Checked = chkCambios.Checked = chkConsulta.Checked = false;
      }
      else
      {
        DevExpress.XtraTreeList.Nodes.TreeListNode nodo = tlMenus.FocusedNode;
        txtTexto.Text = Convert.ToString(nodo.GetValue("Texto"));
        chkAltas.Checked = esVerdadero(nodo.GetValue("Altas"));
        chkBajas.Checked = esVerdadero(nodo.GetValue("Bajas"));
        chkCambios.Checked = esVerdadero(nodo.GetValue("Cambios"));
        chkConsulta.Checked = esVerdadero(nodo.GetValue("Consulta"));
      }
      _cargando = false;
    }

    /// <summary>
    /// Accepts either a numeric flag or a boolean flag. For example, 1 gives "1" and true, "0"
    /// gives false, and DBNull gives "" and false.
    /// </summary>
    private static bool esVerdadero(object valor)
    {
      string texto = Convert.ToString(valor);
      return texto == "1" || texto.Equals("True", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Runs one statement on the company database inside its own transaction.
    /// </summary>
    private void ejecuta(string sql, params MySqlParameter[] parametros)
    {
      try
      {
        DB.ComandosDB.AbreConexion();
        csConsultaParametros.Ejecuta(DB, sql, parametros);
      }
      catch (Exception ex)
      {
        // Reports the failure to ComandosDB before rethrowing, and only the message text reaches
        // the handler's MessageBox.
        DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
      finally
      {
        DB.ComandosDB.CierraConexion();
      }
    }

    private MySqlParameter[] parametrosMenu(int idMenu, int parentId)
    {
      return new MySqlParameter[] {
        new MySqlParameter("@IdMenu", idMenu),
        new MySqlParameter("@ParentId", parentId),
        new MySqlParameter("@Texto", txtTexto.Text.Trim()),
        new MySqlParameter("@Altas", chkAltas.Checked),
        new MySqlParameter("@Bajas", chkBajas.Checked),
        new MySqlParameter("@Cambios", chkCambios.Checked),
        new MySqlParameter("@Consulta", chkConsulta.Checked) };
    }

    private bool validaTexto()
    {
      errorProv.SetError(txtTexto, string.Empty);
      // Text made only of spaces counts as empty, because the same trimmed text is what gets
      // saved.
      if (txtTexto.Text.Trim() == string.Empty)
      {
        errorProv.SetError(txtTexto, "Favor de capturar el texto del menú");
        return false;
      }
      return true;
    }
    #endregion

    #region Eventos
    private void Menus_Load(object sender, EventArgs e)
    {
      asignaBotones();
      try
      {
        // If this fails, the message is shown and the form stays open with an empty tree and
        // panel.
        cargaMenus(0);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los menús: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void tlMenus_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
      if (!_cargando)
        muestraMenu();
    }

    /// <summary>
    /// Adds a new menu under the focused one (at the root when none is focused).
    /// </summary>
    private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!validaTexto()) return;

      try
      {
        Cursor.Current = Cursors.WaitCursor;
        // Read before the insert; after the reload the parent keeps focus, so the panel shows the
        // parent, not the new menu.
        int parentId = idMenuEnFoco();
        ejecuta("INSERT INTO menus (ParentId, Texto, Altas, Bajas, Cambios, Consulta) VALUES (@ParentId, @Texto, @Altas, @Bajas, @Cambios, @Consulta)",
                parametrosMenu(0, parentId));
        cargaMenus(parentId);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void rbtnGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      int idMenu = idMenuEnFoco();
      // Needs both a focused menu and non-empty text; either missing returns without a message.
      if (idMenu == 0 || !validaTexto()) return;

      try
      {
        Cursor.Current = Cursors.WaitCursor;
        ejecuta("UPDATE menus SET Texto = @Texto, Altas = @Altas, Bajas = @Bajas, Cambios = @Cambios, Consulta = @Consulta WHERE idMenu = @IdMenu",
                parametrosMenu(idMenu, 0));
        cargaMenus(idMenu);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Deletes the focused menu; a menu with submenus is kept.
    /// </summary>
    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      int idMenu = idMenuEnFoco();
      if (idMenu == 0) return;

      // Looks at the loaded tree nodes, so a menu counts as having submenus only if they were part
      // of the last read.
      if (tlMenus.FocusedNode.HasChildren)
      {
        MessageBox.Show("El menú tiene submenús, no se puede eliminar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          // Read before the reload replaces the nodes, so that focus can move to the deleted
          // menu's parent.
          int parentId = Convert.ToInt32(tlMenus.FocusedNode.GetValue("ParentId"));
          ejecuta("DELETE FROM menus WHERE idMenu = @IdMenu", new MySqlParameter("@IdMenu", idMenu));
          cargaMenus(parentId);
        }
        catch (Exception ex)
        {
          MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }
    #endregion
  }
}
