/*
 * A skinned base form that restores and saves control layouts as XML files, keeps the window size
 * per form, greys read-only editors and translates texts. On Load, OnLoad builds a bar manager and
 * walks the control tree. For each layout-capable control it first writes the current layout as a
 * "D.xml" default, then restores the user's ".xml" file. If the stored layout version differs,
 * LayoutUpgrade reloads that default. Window sizes live in one JSON dictionary in settings, keyed
 * by SizeName; closing writes back both layouts and size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json;
using JaldaTor.TGeo.Library;
using JaldaTor.TGeo.Righe.Library;
using JaldaTor.TGeo.Righe.Properties;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.Righe;

public partial class fBase : XtraForm
{
  /// <summary>
  /// Maps SizeName to the form size; filled from Settings.Default.Size in OnLoad and written back
  /// in OnClosing. If nothing was stored it stays empty, and closing adds the first entry.
  /// </summary>
  private Dictionary<string, Size> sz = new();
  /// <summary>
  /// Key into sz; OnLoad replaces an empty value with the form's Name before any early return, so
  /// OnClosing always has a key once OnLoad ran.
  /// </summary>
  protected string SizeName = "";
  /// <summary>
  /// When true, layouts are restored in OnLoad and saved in OnClosing.
  /// </summary>
  protected bool SalvaLayout { get; set; } = true;
  protected bool ResumeSize = true;

  private DevExpress.XtraBars.BarDockControl bdControlTop;
  private DevExpress.XtraBars.BarManager bman;
  private DevExpress.XtraBars.BarDockControl bdControlBottom;
  private DevExpress.XtraBars.BarDockControl bdControlLeft;
  private DevExpress.XtraBars.BarDockControl bdControlRight;
  /// <summary>
  /// Number of loadlayoutCtrl calls in progress: raised on entry, lowered on exit. OnLoad pumps
  /// messages while it is above zero.
  /// </summary>
  private int proglayout;
  /// <summary>
  /// Number of traduciControl calls running, changed only through Interlocked.
  /// </summary>
  private int trad;

  public fBase()
  {
    // Registers the skins in the assembly holding IxteriaSkin, so a skin name from settings can be
    // resolved when it is applied.
    var asm = typeof(IxteriaSkin).Assembly;
    SkinManager.Default.RegisterAssembly(asm);
    Application.EnableVisualStyles();
    SkinManager.EnableFormSkins();
    this.LookAndFeel.UseDefaultLookAndFeel = false;
    // The configured skin, with a fixed fallback when the setting is null or empty.
    var skin = TGeoSettings.Default.Skin;
    if (string.IsNullOrEmpty(skin))
    {
      skin = "IxteriaGridBlack";
    }

    UserLookAndFeel.Default.SkinName = skin;

    InitializeComponent();
    UserLookAndFeel.Default.SkinName = skin;
    WindowsFormsSettings.AllowSkinEditorAttach = DevExpress.Utils.DefaultBoolean.True;
    WindowsFormsSettings.AllowSkinEditorAttach = DevExpress.Utils.DefaultBoolean.False;
    if (TGeoSettings.Default.TGeoUnico)
    {
      IconOptions.Icon = Resources.MetronOne;
    }
  }

  /// <summary>
  /// Creates a BarManager bound to this form and four dock areas, one per edge. Each area has zero
  /// thickness, so it takes no room until bars are added; Dock sets its real position.
  /// </summary>
  private void barManager()
  {
    this.bdControlTop = new DevExpress.XtraBars.BarDockControl();
    this.bdControlBottom = new DevExpress.XtraBars.BarDockControl();
    this.bdControlLeft = new DevExpress.XtraBars.BarDockControl();
    this.bdControlRight = new DevExpress.XtraBars.BarDockControl();
    // InitializeComponent never creates components, so it is created here. Dispose only frees the
    // bar controls when components is non-null, which holds only after this method ran.
    this.components ??= new System.ComponentModel.Container();
    this.bman = new DevExpress.XtraBars.BarManager(this.components);
    this.SuspendLayout();
    // 
    // bdControlTop
    // 
    this.bdControlTop.CausesValidation = false;
    this.bdControlTop.Dock = System.Windows.Forms.DockStyle.Top;
    this.bdControlTop.Location = new System.Drawing.Point(0, 0);
    this.bdControlTop.Manager = this.bman;
    this.bdControlTop.Size = new System.Drawing.Size(284, 0);
    // 
    // bdControlBottom
    // 
    this.bdControlBottom.CausesValidation = false;
    this.bdControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.bdControlBottom.Location = new System.Drawing.Point(0, 260);
    this.bdControlBottom.Manager = this.bman;
    this.bdControlBottom.Size = new System.Drawing.Size(284, 0);
    // 
    // bdControlLeft
    // 
    this.bdControlLeft.CausesValidation = false;
    this.bdControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
    this.bdControlLeft.Location = new System.Drawing.Point(0, 0);
    this.bdControlLeft.Manager = this.bman;
    this.bdControlLeft.Size = new System.Drawing.Size(0, 260);
    // 
    // bdControlRight
    // 
    this.bdControlRight.CausesValidation = false;
    this.bdControlRight.Dock = System.Windows.Forms.DockStyle.Right;
    this.bdControlRight.Location = new System.Drawing.Point(284, 0);
    this.bdControlRight.Manager = this.bman;
    this.bdControlRight.Size = new System.Drawing.Size(0, 260);
    // 
    // bman
    // 
    this.bman.DockControls.Add(this.bdControlTop);
    this.bman.DockControls.Add(this.bdControlBottom);
    this.bman.DockControls.Add(this.bdControlLeft);
    this.bman.DockControls.Add(this.bdControlRight);
    this.bman.Form = this;
    this.bman.MaxItemId = 0;
    // 
    // fBase
    // 
    this.Controls.Add(this.bdControlLeft);
    this.Controls.Add(this.bdControlRight);
    this.Controls.Add(this.bdControlBottom);
    this.Controls.Add(this.bdControlTop);
    this.ResumeLayout(false);
  }

  private void fBase_Load(object sender, EventArgs e)
  {
    if (TGeoSettings.Default.TGeoUnico)
    {
      IconOptions.Icon = Resources.MetronOne;
    }

    OnLoad();
  }

  /// <summary>
  /// Order: skin, bar manager, layouts, the OnLoadLayoutEnd hook, read-only colours, then size. Any
  /// exception is swallowed so loading goes on. The finally block still translates and restores the
  /// cursor, also after the early returns below.
  /// </summary>
  protected virtual void OnLoad()
  {
    // Replaces the fixed skin set by InitializeComponent. The form's LookAndFeel ignores the
    // default because UseDefaultLookAndFeel is false.
    LookAndFeel.SkinName = TGeoSettings.Default.Skin;
    barManager();
    var cur = Cursor.Current;
    try
    {
      Cursor.Current = Cursors.WaitCursor;
      if (SalvaLayout)
      {
        loadlayoutCtrl(Controls);
        Application.DoEvents();
        Thread.Sleep(100);
        // Pumps messages while proglayout is above zero.
        while (proglayout > 0)
        {
          Application.DoEvents();
        }

        // The hook runs in both branches, so subclasses can rely on it whether or not layouts were
        // restored.
        OnLoadLayoutEnd();
      }
      else
      {
        OnLoadLayoutEnd();
      }

      SetReadOnlyApparance(this);
      if (ResumeSize)
      {
        var dic = Settings.Default.Size;
        if (string.IsNullOrEmpty(SizeName))
        {
          SizeName = Name;
        }

        if (string.IsNullOrEmpty(dic))
        {
          return;
        }

        // Replaces the empty sz with the stored dictionary. Without an entry for this form, the
        // designer size and position stay.
        sz = JsonConvert.DeserializeObject<Dictionary<string, Size>>(dic);
        if (!sz.ContainsKey(SizeName))
        {
          return;
        }

        Size = sz[SizeName];
        var b = Screen.FromControl(this).Bounds;

        // Centres the form on its screen. Example: bounds 1920x1080 and a stored size of 800x600
        // give a location of (560, 240).
        Location = new Point((b.Width - Size.Width) / 2,
          (b.Height - Size.Height) / 2);
      }
    }
    catch (Exception)
    {
    }
    finally
    {
      OnTraduciForm();
      Cursor.Current = cur;
    }
  }

  /// <summary>
  /// Translates the form caption, then hands each top-level control to traduciControl. BeginInvoke
  /// only posts each call to the form's thread, so the translations run as that thread processes
  /// messages, not inside the parallel workers.
  /// </summary>
  public virtual void OnTraduciForm()
  {
    TranslateManager.Traduci(this, Text);
    var x = Parallel.ForEach(Controls.OfType<object>(),
      (cf) =>
      {
        BeginInvoke(() =>
        {
          traduciControl(cf);
          Application.DoEvents();
        });
      });
    while (!x.IsCompleted && trad != 0)
    {
      Application.DoEvents();
    }
  }

  /// <summary>
  /// Translates the text of a control and of the controls it holds; trad counts the translations
  /// still running.
  /// </summary>
  private void traduciControl(object c)
  {
    // Non-control items are skipped. Children are handled depth-first through recursion.
    if (!(c is Control ctrl))
    {
      return;
    }

    // The finally block lowers the counter even when Traduci throws, keeping trad balanced.
    Interlocked.Increment(ref trad);
    try
    {
      TranslateManager.Traduci(ctrl, ctrl.Text);
      foreach (Control cf in ctrl.Controls)
      {
        traduciControl(cf);
      }
    }
    finally
    {
      Interlocked.Decrement(ref trad);
    }
  }

  /// <summary>
  /// Walks the control tree and translates each supertip's title and text items. Every child is
  /// handled in turn on the calling thread, and any exception is swallowed per control.
  /// </summary>
  protected void TraduciSuperTip(ToolTipController st)
  {
    // Assigned null first so the lambda can call itself for child controls.
    Action<object> tradST = null;
    tradST = (c) =>
    {
      try
      {
        var st2 = c.GetType();
        if (!st2.IsSubclassOf(typeof(Control)) && st2 == typeof(Control))
        {
          return;
        }

        // Only exact ToolTipItem and ToolTipTitleItem items are translated; subclasses and other
        // item kinds keep their text.
        var stc = st.GetSuperTip(c as Control);
        if (stc != null)
        {
          foreach (BaseToolTipItem m in stc.Items)
          {
            if (m.GetType() == typeof(ToolTipItem))
            {
              (m as ToolTipItem).Text = TranslateManager.Traduci((m as ToolTipItem).Text);
            }
            else if (m.GetType() == typeof(ToolTipTitleItem))
            {
              (m as ToolTipTitleItem).Text = TranslateManager.Traduci((m as ToolTipTitleItem).Text);
            }
          }
        }

        foreach (var cf in (c as Control).Controls)
        {
          tradST(cf);
        }
      }
      catch
      {
      }
    };
    try
    {
      foreach (var cf in Controls)
      {
        tradST(cf);
      }
    }
    catch
    {
    }
  }

  /// <summary>
  /// Translates each bar item's caption and supertip. Every item is posted to the form's thread, so
  /// the method returns before the texts change; an item that throws is skipped.
  /// </summary>
  protected void TraduciMenu(BarManager bm)
  {
    Parallel.ForEach(bm.Items.OfType<DevExpress.XtraBars.BarItem>(),
      (m) =>
      {
        BeginInvoke(new Action(() =>
        {
          try
          {
            m.Caption = TranslateManager.Traduci(m.Caption);
            if (m.SuperTip != null)
            {
              foreach (BaseToolTipItem b in m.SuperTip.Items)
              {
                if (b.GetType() == typeof(ToolTipItem))
                {
                  (b as ToolTipItem).Text = TranslateManager.Traduci((b as ToolTipItem).Text);
                }
                else if (b.GetType() == typeof(ToolTipTitleItem))
                {
                  (b as ToolTipTitleItem).Text = TranslateManager.Traduci((b as ToolTipTitleItem).Text);
                }
              }
            }
          }
          catch
          {
          }
        }));
      });
  }

  /// <summary>
  /// KeyPreview lets the form see Escape before the focused control. Each call adds another
  /// handler.
  /// </summary>
  protected void EscClose()
  {
    this.KeyPreview = true;
    this.KeyDown += (s, e) =>
    {
      if (e.KeyCode == Keys.Escape)
      {
        this.Close();
      }
    };
  }

  /// <summary>
  /// The base OnClosing never sets the flag; an override can set it to keep the form open.
  /// </summary>
  private void fBase_FormClosing(object sender, FormClosingEventArgs e)
  {
    var c = false;
    OnClosing(ref c);
    e.Cancel = c;
  }

  protected virtual void OnClosing(ref bool cancel)
  {
    if (SalvaLayout)
    {
      SaveLayout();
    }

    if (ResumeSize)
    {
      // Stores the current size under SizeName and saves the whole dictionary, so other forms'
      // entries are kept.
      sz[SizeName] = Size;
      var dic = JsonConvert.SerializeObject(sz);
      Settings.Default.Size = dic;
      Settings.Default.Save();
    }
  }

  /// <summary>
  /// Gives read-only MemoEdit, TextEdit, DateEdit and LookUpEdit controls a grey background. Only
  /// exact types match. Each child's change is posted to its own thread, and its children are
  /// handled by a recursive call started with Task.Run.
  /// </summary>
  internal static void SetReadOnlyApparance(Control c)
  {
    var ro = Color.FromArgb(190, 190, 190);
    foreach (Control i in c.Controls)
    {
      i.BeginInvoke(new Action(() =>
      {
        if (i.GetType() == typeof(MemoEdit))
        {
          (i as MemoEdit).Properties.AppearanceReadOnly.BackColor = ro;
          (i as MemoEdit).Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
        else if (i.GetType() == typeof(TextEdit))
        {
          (i as TextEdit).Properties.AppearanceReadOnly.BackColor = ro;
          (i as TextEdit).Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
        else if (i.GetType() == typeof(DateEdit))
        {
          (i as DateEdit).Properties.AppearanceReadOnly.BackColor = ro;
          (i as DateEdit).Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
        else if (i.GetType() == typeof(LookUpEdit))
        {
          (i as LookUpEdit).Properties.AppearanceReadOnly.BackColor = ro;
          (i as LookUpEdit).Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
      }));
      Task.Run(() => { SetReadOnlyApparance(i); });
    }
  }

  /// <summary>
  /// First saves the current layout as the "D.xml" default, then applies the user's ".xml" file.
  /// RestoreLayout reads that default again when LayoutUpgrade fires.
  /// </summary>
  private void loadLayout(object ctr)
  {
    // Matches the interface by its simple name.
    if (ctr.GetType().GetInterface("ISupportXtraSerializer") == null)
    {
      return;
    }

    var path =
      Path.Combine(Utility.PathLayout,
        getName(ctr) + "D.xml");
    saveLayoutToXml(ctr, path);
    path = Path.Combine(Utility.PathLayout, getName(ctr) + ".xml");
    restoreLayoutFromXml(ctr, path);
  }

  protected void LoadLayout()
  {
    loadlayoutCtrl(Controls);
  }

  protected virtual void OnLoadLayoutEnd()
  {
  }

  protected void SaveLayout()
  {
    savelayoutCtrl(Controls);
  }

  /// <summary>
  /// Depth-first walk. A CustomGrid stores its layout through its first view. An error on one
  /// control is traced and the walk still descends into its children.
  /// </summary>
  private void loadlayoutCtrl(Control.ControlCollection controls)
  {
    if (controls == null)
    {
      return;
    }

    proglayout++;
    foreach (Control c in controls)
    {
      try
      {
        if (c.GetType() == typeof(CustomGrid))
        {
          loadLayout((c as CustomGrid).Views[0]);
        }
        else
        {
          loadLayout(c);
        }
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.TraceError(ex.ToString());
      }

      loadlayoutCtrl(c.Controls);
    }

    proglayout--;
  }

  /// <summary>
  /// File.Delete does not throw for a missing file, so the new file always replaces any old one.
  /// For grid views and trees, format rules and the current LayoutVersion are written, and
  /// restoring compares that version.
  /// </summary>
  private void saveLayoutToXml(object ctr, string path)
  {
    File.Delete(path);
    var ol = new OptionsLayoutGrid();

    if (ctr.GetType() == typeof(CustomGridView))
    {
      ol.StoreFormatRules = true;
      ol.LayoutVersion = (ctr as CustomGridView).OptionsLayout.LayoutVersion;
      (ctr as CustomGridView).SaveLayoutToXml(path, ol);
    }
    else if (ctr.GetType() == typeof(CustomTree))
    {
      ol.StoreFormatRules = true;
      ol.LayoutVersion = (ctr as CustomTree).OptionsLayout.LayoutVersion;
      (ctr as CustomTree).SaveLayoutToXml(path, ol);
    }
    else if (ctr.GetType() == typeof(LayoutControl))
    {
      (ctr as LayoutControl).SaveLayoutToXml(path);
    }
    else
    {
      (ctr as ISupportXtraSerializer).SaveLayoutToXml(path);
    }
  }

  /// <summary>
  /// A missing file leaves the control unchanged. Captions and item texts are read before the
  /// restore and written back after it, so the texts in the file never replace the current,
  /// possibly translated, ones.
  /// </summary>
  private void restoreLayoutFromXml(object ctr, string path)
  {
    if (string.IsNullOrEmpty(path) || !File.Exists(path))
    {
      return;
    }

    var ol = new OptionsLayoutGrid();
    if (ctr.GetType() == typeof(CustomGridView))
    {
      ol.StoreFormatRules = true;
      // The column set follows the current control: obsolete columns in the file are dropped and
      // new columns are kept.
      ol.Columns.RemoveOldColumns = true;
      ol.Columns.AddNewColumns = true;
      var d = new Dictionary<DevExpress.XtraGrid.Columns.GridColumn, string>();
      foreach (DevExpress.XtraGrid.Columns.GridColumn w in (ctr as CustomGridView).Columns)
      {
        d[w] = w.Caption;
      }

      (ctr as CustomGridView).LayoutUpgrade += fBase_LayoutUpgrade;
      (ctr as CustomGridView).RestoreLayoutFromXml(path, ol);
      foreach (DevExpress.XtraGrid.Columns.GridColumn w in (ctr as CustomGridView).Columns)
      {
        if (d.ContainsKey(w))
        {
          w.Caption = d[w];
        }
      }
    }
    else if (ctr.GetType() == typeof(CustomTree))
    {
      ol.StoreFormatRules = true;
      var d = new Dictionary<TreeListColumn, string>();
      foreach (TreeListColumn w in (ctr as CustomTree).Columns)
      {
        d[w] = w.Caption;
      }

      (ctr as CustomTree).LayoutUpgrade += fBase_LayoutUpgrade;
      (ctr as CustomTree).RestoreLayoutFromXml(path, ol);
      foreach (TreeListColumn w in (ctr as CustomTree).Columns)
      {
        if (d.ContainsKey(w))
        {
          w.Caption = d[w];
        }
      }
    }
    else if (ctr.GetType() == typeof(LayoutControl))
    {
      var d = new Dictionary<BaseLayoutItem, string>();
      foreach (BaseLayoutItem t in (ctr as LayoutControl).Items)
      {
        d[t] = t.Text;
      }

      (ctr as LayoutControl).LayoutUpgrade += fBase_LayoutUpgrade;
      (ctr as LayoutControl).RestoreLayoutFromXml(path);
      // Items that fail to take their old text are skipped.
      foreach (BaseLayoutItem t in (ctr as LayoutControl).Items)
      {
        try
        {
          if (d.ContainsKey(t))
          {
            t.Text = d[t];
          }
        }
        catch
        {
        }
      }
    }
    else
    {
      (ctr as ISupportXtraSerializer).RestoreLayoutFromXml(path);
    }
  }

  /// <summary>
  /// Fires when the stored layout version differs from the control's; the "D.xml" default is
  /// applied instead.
  /// </summary>
  private void fBase_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
  {
    RestoreLayout(sender);
  }

  /// <summary>
  /// Applies the user's ".xml" layout again without writing a new default.
  /// </summary>
  protected void ReloadLayout(object ctr)
  {
    if (ctr.GetType().GetInterface("ISupportXtraSerializer") == null)
    {
      return;
    }

    string path;

    path = Path.Combine(Utility.PathLayout, getName(ctr) + ".xml");
    restoreLayoutFromXml(ctr, path);
  }

  private void saveLayoutObj(object ctr)
  {
    if (ctr.GetType().GetInterface("ISupportXtraSerializer") == null)
    {
      return;
    }

    string path;

    path = Path.Combine(Utility.PathLayout, getName(ctr) + ".xml");
    // Filters are cleared before saving, so they are not restored next time.
    if (ctr.GetType() == typeof(CustomGridView))
    {
      (ctr as CustomGridView).ClearColumnsFilter();
    }

    saveLayoutToXml(ctr, path);
  }

  /// <summary>
  /// Same walk as loadlayoutCtrl, but without the counter or a per-control catch, so an error stops
  /// the save.
  /// </summary>
  private void savelayoutCtrl(Control.ControlCollection controls)
  {
    if (controls == null)
    {
      return;
    }

    foreach (Control c in controls)
    {
      if (c.GetType() == typeof(CustomGrid))
      {
        saveLayoutObj((c as CustomGrid).Views[0]);
      }
      else
      {
        saveLayoutObj(c);
      }

      savelayoutCtrl(c.Controls);
    }
  }

  /// <summary>
  /// Applies the "D.xml" default written during the last load.
  /// </summary>
  public void RestoreLayout(object ctr)
  {
    if (ctr.GetType().GetInterface("ISupportXtraSerializer") == null)
    {
      return;
    }

    var path =
      Path.Combine(

        Utility.PathLayout,
        getName(ctr) + "D.xml");
    restoreLayoutFromXml(ctr, path);
  }
  /// <summary>
  /// Joins control names from the top parent down. Example: view gridView1 in gridControl1 on form
  /// fBase gives "fBasegridControl1gridView1". A view is prefixed with the path of its GridControl.
  /// </summary>
  private static string getName(object ctr)
  {
    string n;
    if (ctr.GetType() == typeof(CustomGridView))
    {
      n = (ctr as BaseView).Name;
      n = getName((ctr as BaseView).GridControl) + n;
    }
    else
    {
      n = (ctr as Control).Name;
      if ((ctr as Control).Parent != null)
      {
        n = getName((ctr as Control).Parent) + n;
      }
    }

    return n;
  }

  private void fBase_Shown(object sender, EventArgs e)
  {
    // Sets the application-wide skin from settings before the OnShown hook runs.
    UserLookAndFeel.Default.SkinName = TGeoSettings.Default.Skin;
    OnShown();
  }

  protected virtual void OnShown()
  {
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      this.bdControlTop.Dispose();
      this.bman.Dispose();
      this.bdControlBottom.Dispose();
      this.bdControlLeft.Dispose();
      this.bdControlRight.Dispose();
      components.Dispose();
    }

    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  private System.ComponentModel.IContainer components;
  private SkinRegistration skinRegistration1;

  /// <summary>
  /// Sets the form's own skin to a fixed name and wires the Load, Shown and FormClosing handlers
  /// that drive the code above.
  /// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources =
      new System.ComponentModel.ComponentResourceManager(typeof(fBase));
    this.skinRegistration1 = new SkinRegistration();
    this.SuspendLayout();
    // 
    // fBase
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(306, 268);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.LookAndFeel.SkinName = "IxteriaGridBlack";
    this.LookAndFeel.UseDefaultLookAndFeel = false;
    this.Name = "fBase";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fBase_FormClosing);
    this.Load += new System.EventHandler(this.fBase_Load);
    this.Shown += new System.EventHandler(this.fBase_Shown);
    this.ResumeLayout(false);
  }

  #endregion
}
