/*
 * Hosts one grid editor, picked by the tipo value passed to the constructor, docked to fill the
 * form under a toolbar of New, Delete, Cancel, Save, Clear filters, Refresh and Restore layout
 * buttons. The constructor builds the editor, subscribes to its events and to its grid view's
 * events, then loads data, sets server flags, applies an optional filter and appends the editor's
 * own buttons. The buttons switch between an edit state (Save and Cancel on, New and Delete off)
 * and a browse state restored by btDefault. Each deleted or updated row makes the editor call
 * UpdateData and then RefreshData. On closing, pending edits are committed first, and the form
 * stays open if that commit fails.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary.Data;

namespace JaldaTor.TGeo.Righe
{
    public class fAnagBase : fBase
    {
        /// <summary>
        /// Hosted editor, assigned only in the constructor switch; it stays null when the tipo
        /// value matches no case, and then the constructor closes the form before wiring anything.
        /// </summary>
        readonly GridBase current;

        readonly tipo tipoAnagrafica;
        /// <summary>
        /// Copied from the editor in the constructor and again in OnClosing, so a caller reading it
        /// after the form closes gets the editor's value at close time.
        /// </summary>
        public object RetObject;

        /// <summary>
        /// Each value maps to one editor in the constructor switch; AnagArticoli and
        /// AnagArticoliSelect both create AnagArticoli, passing false and true respectively.
        /// </summary>
        public enum tipo
        {
            AnagSconti,
            AnagAccrediti,
            AnagAddebiti,
            AnagValute,
            AnagCategorie,
            AnagArticoli,
            AnagArticoliSelect,
            AnagFornitori
        }

        /// <summary>
        /// valore_iva reaches only AnagAccrediti and AnagAddebiti; the filter is applied only when
        /// both filtercampo and filterValore are non-empty.
        /// </summary>
        public fAnagBase(string connectionstring, tipo tipoAnagrafica, ServerFlags serverFlags, decimal valore_iva = 0, string filtercampo = "", string filterValore = "")
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                InitializeComponent();
                this.tipoAnagrafica = tipoAnagrafica;
                // The enum name becomes SizeName, e.g. tipo.AnagValute gives "AnagValute".
                SizeName = tipoAnagrafica.ToString();
                EscClose();
                switch (tipoAnagrafica)
                {
                    case tipo.AnagArticoliSelect:
                        current = new AnagArticoli(true);
                        Text = "Anagrafica Articoli";
                        break;
                    case tipo.AnagArticoli:
                        current = new AnagArticoli(false);
                        Text = "Anagrafica Articoli";
                        break;
                    case tipo.AnagSconti:
                        current = new AnagSconti();
                        Text = "Anagrafica Sconti";
                        break;
                    case tipo.AnagAccrediti:
                        current = new AnagAccrediti(valore_iva);
                        Text = "Anagrafica Accrediti";
                        break;
                    case tipo.AnagAddebiti:
                        current = new AnagAddebiti(valore_iva);
                        Text = "Anagrafica Addebiti";
                        break;
                    case tipo.AnagValute:
                        current = new AnagValute();
                        Text = "Anagrafica Valute";
                        break;
                    case tipo.AnagCategorie:
                        current = new AnagCategorie();
                        Text = "Anagrafica Categorie";
                        break;
                    case tipo.AnagFornitori:
                        current = new AnagFornitori();
                        Text = "Anagrafica Fornitori";
                        break;
                    default:
                        break;
                }

                // Reached only for a tipo value outside the listed cases, such as an integer cast
                // to tipo.
                if (current == null)
                {
                    Trace.TraceError("Errore in apertura configurazione anagrafiche!");
                    Close();
                    return;
                }
                RetObject = current.RetObject;
                current.Chiudi += (s, e) =>
                {
                    Close();
                };


                current.Modifica += (s, e) =>
                {
                    btSave.Enabled = true;
                    btAnnulla.Enabled = true;
                    btNew.Enabled = false;
                    btDelete.Enabled = false;
                };

                // If OnDeleting returns false, the user is asked to confirm and answering No
                // cancels the deletion. If it returns true, the row is removed without a prompt
                // unless cancellaRiga was set to true, which cancels silently.
                current.View.RowDeleting += (s, e) =>
                {
                    bool cancellaRiga = false;


                    //chiedere conferma
                    if (!current.OnDeleting(e.RowHandle, e.ListSourceIndex, e.Row, ref cancellaRiga))
                    {
                        if (XtraMessageBox.Show(this, TranslateManager.Traduci("Eliminare il dato corrente?"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            e.Cancel = true;
                            btDefault();
                            return;
                        }
                    }
                    else if (cancellaRiga)
                    {
                        {
                            e.Cancel = true;
                            btDefault();
                        }
                    }

                };
                // The editor's data is updated before it is reloaded, so the refresh reflects the
                // removal; the previous cursor comes back in finally even if either call throws.
                current.View.RowDeleted += (s, e) =>
                {
                    Cursor cursor_prec = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        current.UpdateData();
                        current.RefreshData();
                        btDefault();
                    }
                    finally
                    {
                        Cursor.Current = cursor_prec;
                    }


                };

                // Fires after UpdateCurrentRow, which btSave_ItemClick and OnClosing both call,
                // and runs the same update-then-refresh sequence as a deletion.
                current.View.RowUpdated += (s, e) =>
                  {
                      Cursor cursor_prec = Cursor.Current;
                      try
                      {
                          Cursor.Current = Cursors.WaitCursor;
                          current.UpdateData();
                          current.RefreshData();
                          btDefault();
                      }
                      finally
                      {
                          Cursor.Current = cursor_prec;
                      }
                  };

                current.View.InitNewRow += (s, e) =>
                {
                    btSave.Enabled = true;
                    btAnnulla.Enabled = true;
                    btNew.Enabled = false;
                    btDelete.Enabled = false;
                };

                // Negative row handles are not ordinary data rows, e.g. the grid's filter row, so
                // typing there does not switch to the edit state; new rows get that switch from
                // InitNewRow.
                current.View.CellValueChanging += (s, e) =>
                  {
                      if (e.RowHandle < 0)
                          return;
                      btSave.Enabled = true;
                      btAnnulla.Enabled = true;
                      btNew.Enabled = false;
                      btDelete.Enabled = false;
                  };


                // Moving to another row returns the buttons to the browse state.
                current.View.FocusedRowChanged += (s, e) =>
                {
                    btDefault();
                };


                // The editor is parented and docked before InitData, and server flags, filter and
                // extra buttons are applied only after the data is initialized.
                current.Parent = this;
                current.Dock = System.Windows.Forms.DockStyle.Fill;
                current.InitData(connectionstring);
                current.SetServerFlags(serverFlags);
                if (!string.IsNullOrEmpty(filtercampo) && !string.IsNullOrEmpty(filterValore))
                {
                    current.Filtro(filtercampo, filterValore);
                }

                //aggiungere i button personalizzati
                var buttons = current.AddButtons();
                if (buttons != null)
                {
                    foreach (var bt in buttons)
                    {
                        AddButton(bt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the form closed, then rethrown so the caller sees that
                // construction failed.
                Trace.TraceError(ex.ToString());
                Close();
                throw;
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }


        /// <summary>
        /// Browse state: nothing pending, so Save and Cancel are off while New and Delete are on.
        /// </summary>
        private void btDefault()
        {
            btSave.Enabled = false;
            btAnnulla.Enabled = false;
            btNew.Enabled = true;
            btDelete.Enabled = true;
        }


        /// <summary>
        /// The item is registered with barManager1 and a link is appended to barMain with the
        /// item's own caption, placing it after the designer buttons.
        /// </summary>
        protected void AddButton(BarItem bt)
        {
            barManager1.Items.Add(bt);
            barMain.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.Caption, bt, bt.Caption));
        }

        #region controls

        private void btNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // AddNewRow raises InitNewRow, whose handler also disables New and Delete.
            current.View.AddNewRow();
            btSave.Enabled = true;
            btAnnulla.Enabled = true;
        }

        private void btDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Each removed row passes through the RowDeleting handler and then RowDeleted.
                current.View.DeleteSelectedRows();
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }

        private void btAnnulla_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Any value still being typed is discarded before the row's changes are reverted;
                // the editor is told through OnAnnulla only after the buttons are reset.
                if (current.View.IsEditing)
                    current.View.HideEditor();

                current.View.CancelUpdateCurrentRow();
                btDefault();
                current.OnAnnulla();
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }

        private void btSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // CloseEditor first posts the in-progress cell value into the row so that
                // UpdateCurrentRow saves it as well.
                current.View.CloseEditor();
                current.View.UpdateCurrentRow();
                btDefault();
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }

        private void btEliminaFiltri_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                current.View.ClearColumnsFilter();
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }

        private void btRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                current.RefreshData();
                btDefault();
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }

        private void btRestoreGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // RestoreLayout is inherited and receives the editor's grid view.
                RestoreLayout(current.View);
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }


        /// <summary>
        /// Stores RetObject, then commits pending edits; when UpdateCurrentRow returns false,
        /// cancel is true, base.OnClosing is skipped and the form remains open.
        /// </summary>
        protected override void OnClosing(ref bool cancel)
        {
            Cursor cursor_old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                RetObject = current.RetObject;

                current.View.CloseEditor();
                cancel = !current.View.UpdateCurrentRow();

                //chiude solo se non ci sono modifiche da salvare
                if (!cancel)
                    base.OnClosing(ref cancel);
            }
            finally
            {
                Cursor.Current = cursor_old;
            }
        }
        /// <summary>
        /// The editor's OnShow runs after the base has finished showing the form.
        /// </summary>
        protected override void OnShown()
        {
            base.OnShown();
            current.OnShow();
        }
        #endregion


        /// <summary>
        /// The editor is disposed explicitly; the null check covers the case where the constructor
        /// returned early without creating it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (current != null)
                    current.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Save and Cancel start disabled, Adatta Colonne is hidden, and Copia,
        /// Incolla, Modifica dati and the second Copia are registered with the manager but not
        /// placed on barMain. Click handlers are wired for New, Delete, Cancel, Save, Clear
        /// filters, Refresh and Restore layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btNew = new DevExpress.XtraBars.BarButtonItem();
            this.btDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btAnnulla = new DevExpress.XtraBars.BarButtonItem();
            this.btSave = new DevExpress.XtraBars.BarButtonItem();
            this.btEliminaFiltri = new DevExpress.XtraBars.BarButtonItem();
            this.btRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btAdattaColonne = new DevExpress.XtraBars.BarButtonItem();
            this.btRestoreGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btCopia = new DevExpress.XtraBars.BarButtonItem();
            this.btIncolla = new DevExpress.XtraBars.BarButtonItem();
            this.btModificaDati = new DevExpress.XtraBars.BarButtonItem();
            this.btPopCopy = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("ImportExport", new System.Guid("c9fbee50-c9e7-455a-b678-4b2e3cdd8012")),
            new DevExpress.XtraBars.BarManagerCategory("Configurazione", new System.Guid("16619c50-9c78-451c-8146-af3fde324dc9")),
            new DevExpress.XtraBars.BarManagerCategory("Dato", new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btNew,
            this.btDelete,
            this.btEliminaFiltri,
            this.btAnnulla,
            this.btSave,
            this.btRefresh,
            this.btCopia,
            this.btIncolla,
            this.btModificaDati,
            this.btAdattaColonne,
            this.btPopCopy,
            this.btRestoreGrid});
            this.barManager1.MaxItemId = 36;
            // 
            // barMain
            // 
            this.barMain.BarName = "Main";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btNew, "Nuovo"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btDelete, "Elimina"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btAnnulla, "Annulla"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btSave, "Salva"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btEliminaFiltri, "Elimina Filtri", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btRefresh, "Aggiorna Dati"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btAdattaColonne, "Adatta Colonne", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btRestoreGrid, "Ripristina layout griglia", true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawBorder = false;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.Text = "Tool";
            // 
            // btNew
            // 
            this.btNew.Caption = "Nuovo";
            this.btNew.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btNew.Id = 0;
            this.btNew.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.NewBlack_24;
            this.btNew.ImageOptions.ImageIndex = 1;
            this.btNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.btNew.Name = "btNew";
            this.btNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNew_ItemClick);
            // 
            // btDelete
            // 
            this.btDelete.Caption = "Elimina";
            this.btDelete.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btDelete.Id = 3;
            this.btDelete.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.DeleteBlack_24;
            this.btDelete.ImageOptions.ImageIndex = 5;
            this.btDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.btDelete.Name = "btDelete";
            this.btDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btDelete_ItemClick);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Caption = "Annulla";
            this.btAnnulla.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btAnnulla.Enabled = false;
            this.btAnnulla.Id = 5;
            this.btAnnulla.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.UndoBlack_24;
            this.btAnnulla.ImageOptions.ImageIndex = 9;
            this.btAnnulla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.ShortcutKeyDisplayString = "ESC";
            this.btAnnulla.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.btAnnulla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAnnulla_ItemClick);
            // 
            // btSave
            // 
            this.btSave.Caption = "Salva";
            this.btSave.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btSave.Enabled = false;
            this.btSave.Id = 6;
            this.btSave.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.SaveBlack_24;
            this.btSave.ImageOptions.ImageIndex = 8;
            this.btSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.btSave.Name = "btSave";
            this.btSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSave_ItemClick);
            // 
            // btEliminaFiltri
            // 
            this.btEliminaFiltri.Caption = "Elimina Filtri";
            this.btEliminaFiltri.CategoryGuid = new System.Guid("16619c50-9c78-451c-8146-af3fde324dc9");
            this.btEliminaFiltri.Id = 4;
            this.btEliminaFiltri.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.FilterDeleteBlack_24;
            this.btEliminaFiltri.ImageOptions.ImageIndex = 7;
            this.btEliminaFiltri.Name = "btEliminaFiltri";
            this.btEliminaFiltri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btEliminaFiltri_ItemClick);
            // 
            // btRefresh
            // 
            this.btRefresh.Caption = "Aggiorna Dati";
            this.btRefresh.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btRefresh.Id = 7;
            this.btRefresh.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.refreshBlack_24;
            this.btRefresh.ImageOptions.ImageIndex = 2;
            this.btRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control));
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btRefresh_ItemClick);
            // 
            // btAdattaColonne
            // 
            this.btAdattaColonne.Caption = "Adatta Colonne";
            this.btAdattaColonne.CategoryGuid = new System.Guid("16619c50-9c78-451c-8146-af3fde324dc9");
            this.btAdattaColonne.Id = 24;
            this.btAdattaColonne.ImageOptions.ImageIndex = 30;
            this.btAdattaColonne.Name = "btAdattaColonne";
            this.btAdattaColonne.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btRestoreGrid
            // 
            this.btRestoreGrid.Caption = "Ripristina layout griglia";
            this.btRestoreGrid.Id = 31;
            this.btRestoreGrid.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.GridResetBlack_24;
            this.btRestoreGrid.Name = "btRestoreGrid";
            this.btRestoreGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btRestoreGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(842, 36);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 478);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 36);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 442);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(842, 36);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 442);
            // 
            // btCopia
            // 
            this.btCopia.Caption = "Copia";
            this.btCopia.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btCopia.Id = 14;
            this.btCopia.ImageOptions.ImageIndex = 16;
            this.btCopia.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.btCopia.Name = "btCopia";
            // 
            // btIncolla
            // 
            this.btIncolla.Caption = "Incolla";
            this.btIncolla.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btIncolla.Id = 15;
            this.btIncolla.ImageOptions.ImageIndex = 17;
            this.btIncolla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.btIncolla.Name = "btIncolla";
            // 
            // btModificaDati
            // 
            this.btModificaDati.Caption = "Modifica dati";
            this.btModificaDati.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btModificaDati.Id = 20;
            this.btModificaDati.Name = "btModificaDati";
            // 
            // btPopCopy
            // 
            this.btPopCopy.Caption = "Copia";
            this.btPopCopy.CategoryGuid = new System.Guid("bb3365da-7a4b-43f5-a6cc-8d6431fa58b3");
            this.btPopCopy.Id = 27;
            this.btPopCopy.Name = "btPopCopy";
            // 
            // fAnagBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 478);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "IxteriaGridBlack";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "fAnagBase";
            this.Text = "Anagrafica";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the bar manager and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Bar barMain;
        internal BarManager barManager1;
        private BarButtonItem btNew;
        private BarButtonItem btDelete;
        private BarButtonItem btAnnulla;
        private BarButtonItem btSave;
        private BarButtonItem btEliminaFiltri;
        private BarButtonItem btRefresh;
        private BarButtonItem btAdattaColonne;
        private BarButtonItem btRestoreGrid;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btCopia;
        private BarButtonItem btIncolla;
        private BarButtonItem btModificaDati;
        private BarButtonItem btPopCopy;
    }
}
