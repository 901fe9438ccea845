/*
 * Hosts a 3D viewer inside panel1 and connects the two side toolbars to it. LoadHSF checks the
 * file and the provider, creates the viewer on first use through CreateHoopsPanel, clears old
 * content with Empty, reads the file, then sets wall visibility and fits the camera. Toolbar
 * handlers swap the viewer's current operator, render mode or preset view, and most end with
 * Refresh, which updates viewer, model and view before repainting. One static timer, shared by
 * every instance, advances a running clock for the library's time manager. HoopsAttivo and
 * m_is2ndCopy gate the wheel handler and how much Empty clears, and handlers that use m_pHNPanel
 * need a LoadHSF call first, since only CreateHoopsPanel assigns it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using hoops_panel;
using System.IO;
using System.Text;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeO.GUI.Error;

namespace JaldaTor.TGeO.GUI.Hoops
{
    public partial class HoopsPanel : UserControl
    {
		/// <summary>
		/// Chooses which of the two docked toolbars is shown; ShowToolBar maps Small to
		/// tlsButtonSmall and Large to tlsButtonLarge.
		/// </summary>
		public enum ToolBarTypes
		{
			Small,
			Large
		}

        /// <summary>
        /// The setter applies the choice at once through ShowToolBar; the getter only returns the
        /// stored value, so until the setter runs both toolbars keep the visibility the designer
        /// gave them.
        /// </summary>
        [System.ComponentModel.Category("PanelHoops")]
        public ToolBarTypes TollBarType
        {
            set
            {
                m_toolBar = value;
				ShowToolBar();
            }
            get { return m_toolBar; }
        }

		/// <summary>
		/// Read by the parameterless LoadHSF and LoadHSFCopy; LoadHSF(string) also overwrites it
		/// with every file that gets past its guard checks.
		/// </summary>
		private string m_fileNameHSF = string.Empty;
		public string FileNameHSF
		{
			set { m_fileNameHSF = value; }
			get { return m_fileNameHSF; }
		}

		/// <summary>
		/// Passed to the SimpleHNPanel constructor only when the viewer is first created, so later
		/// changes do not reach an existing viewer.
		/// </summary>
		private string m_metronDir = string.Empty; 

		public string MetronDir
		{
			set { m_metronDir = value; }
			get { return m_metronDir; }
		}

		/// <summary>
		/// Backing field for TollBarType; it defaults to Small, the first enum member.
		/// </summary>
		private ToolBarTypes m_toolBar;

        /// <summary>
        /// The hosted viewer; null until the first LoadHSF reaches CreateHoopsPanel, and never
        /// reassigned after that in this class.
        /// </summary>
        private HNPanel m_pHNPanel;

        public HoopsPanel()
        {
            InitializeComponent();

            // Wheel events are taken from panel1, not from the viewer itself, and routed through
            // Panel1_MouseWheel.
            panel1.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);
        }

		/// <summary>
		/// Both parameterless loaders forward the stored FileNameHSF; the copy variant also marks
		/// this instance so Empty keeps textures.
		/// </summary>
		public bool LoadHSF()
        {
			return LoadHSF(m_fileNameHSF);
        }

		public bool LoadHSFCopy()
		{
			return LoadHSFCopy(m_fileNameHSF);
		}

        /// <summary>
        /// Marker file next to the executable; finding it at load time means an earlier load,
        /// started while the provider state was unknown, never returned.
        /// </summary>
        public static string GetNomeFileDebug()
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TGeoDisableHoops.deb");
        }

		/// <summary>
		/// Static, so one clock is shared by all instances. Each tick adds the timer Interval
		/// rather than measured time: at 10 ms, 100 ticks give 1000 whatever the real elapsed time.
		/// </summary>
		static private long time = 0;
		static System.Windows.Forms.Timer m_hoops_timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Exceptions from the time manager are swallowed so the timer keeps firing on the next
        /// tick.
        /// </summary>
        public static void onHoopsTimerEvent(object source, EventArgs e)
        {
            time += m_hoops_timer.Interval;
            try
            {
                HDB.GetHTManager().Tick((float)time);  
            }
            catch
            {
                
            }
        }

        private void CreateHoopsPanel(object sender, EventArgs e)
        {
            if (m_pHNPanel == null)
            {
                // The Enabled check lets the single static timer be started and given its handler
                // once; a second panel finds it enabled and skips, so the handler is not attached
                // twice.
                if (!m_hoops_timer.Enabled)
                {
                    m_hoops_timer.Enabled = true;
                    m_hoops_timer.Interval = 10;
                    m_hoops_timer.Tick += new EventHandler(onHoopsTimerEvent);
                }
                    m_pHNPanel = new hoops.SimpleHNPanel(0, m_metronDir);
                // The viewer is added to panel1 and docked to fill it, so it resizes with the
                // control.
                m_pHNPanel.Margin = new Padding(3, 3, 3, 3);
                panel1.Controls.Add(m_pHNPanel);
                m_pHNPanel.Parent = panel1;
                m_pHNPanel.Dock = System.Windows.Forms.DockStyle.Fill;

                // The view is made left-handed while the axis triad segment is switched to
                // right-handed; the Open_Segment_By_Key and Close_Segment pair returns later HCS
                // calls to the previous segment.
                m_pHNPanel.m_pHView.SetAxisMode(AxisMode.AxisSimple);
                m_pHNPanel.m_pHView.SetBackplaneCulling(false);
                m_pHNPanel.m_pHView.SetHandedness(HandednessMode.HandednessSetLeft);
                HCS.Open_Segment_By_Key(m_pHNPanel.m_pHView.GetAxisTriadKey());
                HCS.Set_Handedness("right");
                HCS.Close_Segment();

                //corregge gli assi
                HPoint pUpVector = new HPoint(1f, 0f, 0f);
                // Up vector along X and view direction along Y; the front view set next is applied
                // relative to these axes.
                HPoint pViewDir = new HPoint(0f, 1f, 0f);
                m_pHNPanel.m_pHView.SetViewAxis(pUpVector, pViewDir);

                m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewFront);

                m_pHNPanel.Focus();
                // Refocusing on mouse enter keeps keyboard input going to the viewer after focus
                // moved elsewhere.
                m_pHNPanel.MouseEnter += new EventHandler(m_pHNPanel_MouseEnter);

                // Registers the shared wall manager as a low priority mouse listener on this view;
                // it happens once per viewer because this block runs only while m_pHNPanel is
                // null.
                m_pHNPanel.m_pHView.GetEventManager().RegisterHandler(HSFWallManager.Manager, HEventListenerType.HMouseListenerType, HCSMVO.HLISTENER_PRIORITY_LOW);
            }
        }

        /// <summary>
        /// A failed focus call is ignored so mouse movement never raises an error.
        /// </summary>
        private void m_pHNPanel_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                m_pHNPanel.Focus();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Unchecks the three small-toolbar mode buttons; the callers run it first, then check a
        /// large-toolbar button and install their operator.
        /// </summary>
        private void ResetTools()
        {
            toolOrbit2.Checked = false;
            toolZoom2.Checked = false;
            toolPan2.Checked = false;
        }

        /// <summary>
        /// Wired to both zoom-to-extents buttons; fits the camera to the whole model, then
        /// refreshes.
        /// </summary>
        private void toolZoomToExtents2_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolOrbit2_Click(object sender, EventArgs e)
        {
            ResetTools();

            toolOrbit.Checked = true;
            m_pHNPanel.SetCurrentOperator(new HOpCameraManipulate(m_pHNPanel.m_pHView));
        }

        private void toolZoom2_Click(object sender, EventArgs e)
        {
            ResetTools();
            
            toolZoom.Checked = true;
            m_pHNPanel.SetCurrentOperator(new HOpCameraZoom(m_pHNPanel.m_pHView));
        }

        private void toolPan2_Click(object sender, EventArgs e)
        {
            ResetTools();

            toolPan.Checked = true;
            m_pHNPanel.SetCurrentOperator(new HOpCameraPan(m_pHNPanel.m_pHView));
        }

        /// <summary>
        /// Wired to both toolWalls and toolWalls2, so the sender cast reads whichever was clicked.
        /// CheckOnClick has already flipped it, so checked selects Dynamic visibility and unchecked
        /// Initial; recalculation runs only once a view exists, and any error goes to ErrorMng.
        /// </summary>
        private void toolWalls_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ToolStripButton)sender).Checked)
                {
                    HSFWallManager.Manager.resetElementVisibility(HSFWallManager.ElementVisibility.Dynamic);
                }
                else
                {
                    HSFWallManager.Manager.resetElementVisibility(HSFWallManager.ElementVisibility.Initial);
                }

                if (m_pHNPanel != null && m_pHNPanel.m_pHView != null)
                {
                    HSFWallManager.Manager.RecalcVisibility(m_pHNPanel.m_pHView);   
                }
                Refresh();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), null, ex);
            }
        }

        /// <summary>
        /// The print class serves as the dialog's document; both are disposed by the using blocks
        /// whether or not the user confirms, and printing happens only on OK.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog pd = new PrintDialog())
            {
                using (PrintClass pc = new PrintClass(m_pHNPanel.m_pHView))
                {
                    pd.Document = pc;
                    if (pd.ShowDialog(this) == DialogResult.OK)
                    {
                        pc.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Zoom-to-window installs its operator without touching any mode button's check state.
        /// </summary>
        private void toolZoomToWindow_Click(object sender, EventArgs e)
        {
            m_pHNPanel.SetCurrentOperator(new HOpCameraZoomBox(m_pHNPanel.m_pHView));
        }

        /// <summary>
        /// The large mode buttons form a radio group by hand: each handler checks itself and clears
        /// the other three, since CheckOnClick alone would let several stay checked or let the
        /// clicked one uncheck.
        /// </summary>
        private void toolOrbit_Click(object sender, EventArgs e)
        {
                toolOrbit.Checked = true;
                toolZoom.Checked = false;
                toolPan.Checked = false;
                toolSelectByWindow.Checked = false;
            
                m_pHNPanel.SetCurrentOperator(new HOpCameraOrbit(m_pHNPanel.m_pHView));
        }

        private void toolZoom_Click(object sender, EventArgs e)
        {
                toolOrbit.Checked = false;
                toolZoom.Checked = true;
                toolPan.Checked = false;
                toolSelectByWindow.Checked = false;
                
                m_pHNPanel.SetCurrentOperator(new HOpCameraZoom(m_pHNPanel.m_pHView));
        } 

        private void toolPan_Click(object sender, EventArgs e)
        {
                toolOrbit.Checked = false;
                toolZoom.Checked = false;
                toolPan.Checked = true;
                toolSelectByWindow.Checked = false;

                m_pHNPanel.SetCurrentOperator(new HOpCameraPan(m_pHNPanel.m_pHView));
        }

        /// <summary>
        /// Same radio pattern, with the aperture selection operator replacing the camera operators.
        /// </summary>
        private void toolSelectByWindow_Click(object sender, EventArgs e)
        {
            toolOrbit.Checked = false;
            toolZoom.Checked = false;
            toolPan.Checked = false;
            toolSelectByWindow.Checked = true;

            
            m_pHNPanel.SetCurrentOperator(new HOpSelectAperture(m_pHNPanel.m_pHView));
        }

        /// <summary>
        /// Hides every selected segment: the model segment is opened, each selected key is opened
        /// inside it, any local visibility is removed and then set off. A null or empty selection
        /// changes nothing.
        /// </summary>
        private void toolHide_Click(object sender, EventArgs e)
        {
           try
            {
                 HSelectionSet pHSS = m_pHNPanel.m_pHView.GetSelection();
                 if (pHSS != null)
                 {
                     uint ssize = pHSS.GetSize();
                     if (ssize > 0)
                     {
                         HCS.Open_Segment_By_Key(m_pHNPanel.m_pHModel.GetModelKey());
                         // Each inner Open_Segment_By_Key is closed inside the loop, so the outer
                         // Close_Segment below matches the model segment.
                         for (uint i = 0; i < ssize; ++i)
                         {
                             HCS.Open_Segment_By_Key(pHSS.GetAt(i));
                             HCS.UnSet_Visibility();
                             HCS.Set_Visibility("off");
                             HCS.Close_Segment();
                         }
                         HCS.Close_Segment();
                     }
                 }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), null, ex);
            }
        }

        /// <summary>
        /// Re-reads FileNameHSF; a missing file makes LoadHSF return false instead of throwing, so
        /// that case shows no message.
        /// </summary>
        private void toolReload_Click(object sender, EventArgs e)
        {
            try
            {
                LoadHSF();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), null, ex);
            }
        }

        /// <summary>
        /// Render modes form a radio group by hand: the chosen button is checked, the other two
        /// cleared, then the view's rendering switched.
        /// </summary>
        private void toolGouraudShaded_Click(object sender, EventArgs e)
        {
          	toolGouraudShaded.Checked = true;
            toolHiddenLine.Checked = false;
            toolWireFrame.Checked = false;

            m_pHNPanel.m_pHView.RenderGouraud();
            Refresh();
        }

        private void toolHiddenLine_Click(object sender, EventArgs e)
        {
            toolGouraudShaded.Checked = false;
            toolHiddenLine.Checked = true;
            toolWireFrame.Checked = false;

            m_pHNPanel.m_pHView.RenderHiddenLine();
            Refresh();
        }

        private void toolWireFrame_Click(object sender, EventArgs e)
        {
            toolGouraudShaded.Checked = false;
            toolHiddenLine.Checked = false;
            toolWireFrame.Checked = true;

            m_pHNPanel.m_pHView.RenderWireframe();
            Refresh();
        }

        /// <summary>
        /// Each preset view sets the view mode and then fits the world, so the whole model is
        /// framed from the new direction.
        /// </summary>
        private void toolFront_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewFront);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        /// <summary>
        /// Back view handler, wired to toolBack by the designer.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewBack);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolTop_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewTop);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolLeft_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewLeft);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolRight_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewRight);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolIso1_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewIsoFrontRight);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolIso2_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewIsoFrontLeft);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolIso4_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewIsoBackRight);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        private void toolIso3_Click(object sender, EventArgs e)
        {
            m_pHNPanel.m_pHView.SetViewMode(ViewMode.HViewIsoBackLeft);
            m_pHNPanel.m_pHView.FitWorldExact();
            Refresh();
        }

        /// <summary>
        /// Ctrl rotates the camera about the world Y axis through its target, Shift orbits it, and
        /// both apply when both keys are held; with neither, the wheel goes to the view as a normal
        /// wheel event. Nothing happens before a load has begun.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!HoopsAttivo)
            {
                return;
            }
            // ModifierKeys reads the keyboard state at the moment the event is handled.
            bool control = (ModifierKeys & Keys.Control) == Keys.Control;
            bool shift = (ModifierKeys & Keys.Shift) == Keys.Shift;

            // The delta is negated: a wheel-up notch of 120 gives dir -120, so the Ctrl and Shift
            // paths step by -5.
            int dir = -e.Delta;

            Point p = e.Location;

            if ((control) || (shift))
            {
                float[] eye = new float[3];
                float[] target = new float[3];
                float[] updir = new float[3];

                // The scene segment is opened so Show_Camera and the Set_Camera calls act on this
                // view's camera; it is closed after both modifier branches.
                HCS.Open_Segment_By_Key(m_pHNPanel.m_pHView.GetSceneKey());

                StringBuilder sb = new StringBuilder(32);
                float fv, fa;
                HCS.Show_Camera(eye, target, updir, out fv, out fa, sb);

                if (control)
                {
                    HPoint axis = new HPoint();
                    axis.Set(0.0f, 1.0f, 0.0f);
                    // Only the sign of the delta is used, so any wheel step turns by a fixed 5
                    // whatever its size.
                    double dirStrength = (dir > 0 ? 1.0 : -1.0) * 5.0;

                    float[] xpose_R = new float[16];
                    float[] xpose_T = new float[16];
                    float[] xpose_N = new float[16];
                    float[] xpose = new float[16];
                    HPoint center = new HPoint();
                    center.Set(target[0], target[1], target[2]);

                    // Rotation about the target rather than the origin: translate the target to
                    // the origin, rotate, translate back. With target (10,0,0) and eye (10,0,20),
                    // the eye moves around the target and stays 20 away.
                    HCS.Compute_Offaxis_Rotation(axis.x, axis.y, axis.z, dirStrength, xpose_R);
                    HCS.Compute_Translation_Matrix(-center.x, -center.y, -center.z, xpose_T);
                    HCS.Compute_Matrix_Product(xpose_T, xpose_R, xpose_N);
                    HCS.Compute_Translation_Matrix(center.x, center.y, center.z, xpose_T);
                    HCS.Compute_Matrix_Product(xpose_N, xpose_T, xpose);

                    HCS.Compute_Transformed_Points(1, eye, xpose, eye);
                    // The up vector is a direction, so it gets only the rotation matrix; the
                    // translations would shift it.
                    HCS.Compute_Transformed_Points(1, updir, xpose_R, updir);

                    HCS.Set_Camera_Position(eye[0], eye[1], eye[2]);
                    HCS.Set_Camera_Up_Vector(updir[0], updir[1], updir[2]);
                }
                if (shift)
                {
                    // The up vector is reduced to its Y part, sign kept, before orbiting; when
                    // that part is within 0.001 of zero the step is skipped so the up vector never
                    // becomes zero.
                    if (Math.Abs(updir[1]) > 0.001)
                    {
                        HCS.Set_Camera_Up_Vector(0, updir[1], 0);
                        // Only the second angle gets the ±5 step; the first stays 0.
                        HCS.Orbit_Camera(
                            0,
                            (dir > 0 ? 1.0 : -1.0) * 5.0 // factor
                        );
                    }
                }
                HCS.Close_Segment();
               
                // The camera was changed through direct HCS calls, so the view is told its camera
                // changed and then updated.
                m_pHNPanel.m_pHView.CameraPositionChanged(true, false);
                m_pHNPanel.m_pHView.Update();
            }
            else
            {
                // The event is built at the cursor position in panel1 coordinates; with no button
                // held the button mask stays 0.
                HEventInfo ev = new HEventInfo(m_pHNPanel.m_pHView);
                HPoint pos = new HPoint(p.X, p.Y);
                int button = 0;

                if (e.Button == MouseButtons.Left)
                {
                    button |= HCSMVO.MVO_LBUTTON;
                }

                if (e.Button == MouseButtons.Middle)
                {
                    button |= HCSMVO.MVO_MBUTTON;
                }

                if (e.Button == MouseButtons.Right)
                {
                    button |= HCSMVO.MVO_RBUTTON;
                }

                ev.SetPixelPos(HEventType.HE_MouseWheel, pos, (uint)button);
                // The negated delta is passed on, the same sign convention as the modified paths.
                ev.SetMouseWheelDelta(dir);

                m_pHNPanel.m_pHView.OnMouseWheel(ev);
            }
        }

        /// <summary>
        /// Returns before any load. It clears wall info first, then flushes model and view, and
        /// undefines every texture unless this instance loaded as a second copy; errors go to
        /// ErrorMng.
        /// </summary>
        public void Empty()
        {
            try
            {
                if (!HoopsAttivo)
                {
                    return;
                }
                HSFWallManager.Manager.ClearWalInfo();

                if (m_pHNPanel != null && m_pHNPanel.m_pHView != null)
                {
                    m_pHNPanel.m_pHModel.Flush();
                    m_pHNPanel.m_pHView.Flush();

                    //remove textures
                    if (!m_is2ndCopy)
                    {
                        // Find_Texture fills tex_name with each defined texture in turn, and each
                        // one is undefined until the search runs out.
                        StringBuilder tex_name = new StringBuilder(512);
                        tex_name.EnsureCapacity(512);
                        HCS.Begin_Texture_Search();
                        while (HCS.Find_Texture(tex_name))
                        {
                            HCS.UnDefine_Texture(tex_name.ToString());
                        }
                        HCS.End_Texture_Search();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), null, ex);
            }
        }

        /// <summary>
        /// Walks each child segment of EquipmentRoot under the model, reads the user options of
        /// every user-options entry found and selects the entry when its text contains Guid. It
        /// matches on substrings and selects every match; exceptions are rethrown unchanged.
        /// </summary>
        public void SelectSegment(string Guid)
        {
            try
            {
                //Operator taken from HPanelAPI - http://documentation.techsoft3d.com/hoops/sdkdocs/hops_webhelp/hpanelapi/html/class_h_panel_h_op_segment_select.htm
                HCS.Open_Segment_By_Key(m_pHNPanel.m_pHModel.GetModelKey());
                HCS.Open_Segment("EquipmentRoot");

                // Options buffer sized at eight library buffer units, with separate buffers for
                // segment names and content types.
                StringBuilder found_string = new StringBuilder(8 * HCSMVO.MVO_BUFFER_SIZE);
                found_string.EnsureCapacity(8 * HCSMVO.MVO_BUFFER_SIZE);
                StringBuilder segName = new StringBuilder(512);
                segName.EnsureCapacity(512);
                int type;
                StringBuilder typeName = new StringBuilder(256);
                typeName.EnsureCapacity(256);
                HCS.Begin_Segment_Search("*");

                while (HCS.Find_Segment(segName))
                {
                    HCS.Begin_Contents_Search(segName.ToString(), "user options");
                    while (HCS.Find_Contents(typeName, out type))
                    {
                        // The child is opened by name so Show_User_Options reads that segment's
                        // options, then closed at once to restore the open segment for the search.
                        HCS.Open_Segment(segName.ToString());
                        HCS.Show_User_Options(found_string);
                        if (found_string.ToString().Contains(Guid))
                            m_pHNPanel.m_pHView.GetSelection().Select(type, 0);
                        HCS.Close_Segment();
                    }
                    HCS.End_Contents_Search();
                }
                HCS.End_Segment_Search();
                // These two closes match EquipmentRoot and the model segment opened at the start.
                HCS.Close_Segment();
                HCS.Close_Segment();
                Refresh();
            }
            catch (Exception)
            {

                throw;
            }
        }

        #region "Metodi Privati"

        /// <summary>
        /// Only the two known values change visibility; any other value leaves both toolbars as
        /// they are.
        /// </summary>
        private void ShowToolBar()
        {
            switch (m_toolBar)
            {
                case ToolBarTypes.Small:
                    tlsButtonLarge.Visible = false;
                    tlsButtonSmall.Visible = true;
                    break;

                case ToolBarTypes.Large:
					tlsButtonLarge.Visible = true;
					tlsButtonSmall.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Returns false without touching the viewer for an empty path, a missing file, a provider
        /// that throws or is null, or a provider already marked NONATTIVO.
        /// </summary>
        public bool LoadHSF(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }

            HoopsProvider provider = null;
            try
            {
                provider = HoopsProvider.GetHoopsProvider();
            }
            catch
            {
                return false;
            }
            if (provider == null || provider.m_StatoProvider == HoopsProvider.StatoProvider.NONATTIVO)
            {
                return false;
            }

            bool ret = false;
            string debFile = string.Empty;
            // Crash guard. While the provider state is still IGNOTO, a marker file is written
            // before the load and deleted once the load returns, whether or not it read the file.
            // If the marker is still there on the next call, the previous load never got that far,
            // so the provider is switched to NONATTIVO and every later call returns false at the
            // check above.
            if (provider.m_StatoProvider == HoopsProvider.StatoProvider.IGNOTO)
            {
                debFile = GetNomeFileDebug();
                if (File.Exists(debFile))
                {
                    provider.m_StatoProvider = HoopsProvider.StatoProvider.NONATTIVO;
                    return false;                    
                }
                else
                {
                    File.WriteAllText(debFile, "DEB");
                }
            }

            try
            {
                // The path is stored before reading, so Reload retries this file even when the
                // read fails.
                m_fileNameHSF = fileName;
                // Set before Empty runs below, since Empty returns early while this flag is false.
                HoopsAttivo = true;

                provider.Init();

                CreateHoopsPanel(null, null);

                // Clears any earlier model before the read; on the first load this also runs, on
                // an empty viewer.
                Empty();

                // A result other than HIO_OK leaves ret false without an error dialog; only
                // exceptions show one.
                if (m_pHNPanel.m_pHModel.Read(fileName, m_pHNPanel.m_pHView, true) == HFileIOResult.HIO_OK)
                {
                    ret = true;
                    // Both wall buttons are checked after a good read, so the branch below always
                    // takes Dynamic visibility.
                    toolWalls.Checked = toolWalls2.Checked = true;

                    //to display HSF wall info
                    try
                    {
                        // An inspection failure is ignored so the model still shows without wall
                        // info.
                        HSFWallManager.Manager.Inspect(m_pHNPanel.m_pHModel.GetModelKey());
                    }
                    catch
                    {
                        
                    }

                    //lock riferimento segment
                    using (HSegment riferimento = new HSegment(m_pHNPanel.m_pHModel.GetModelKey(), "riferimento", false))
                    {
                        // When the wrapper for the riferimento segment is valid, it is switched
                        // off and its visibility attribute locked.
                        if (riferimento.isValid)
                        {
                            HCS.Set_Visibility("off");
                            HCS.Set_Rendering_Options("attribute lock=visibility");
                        }
                    }

                    // The camera is fitted before wall visibility is recalculated, and the view is
                    // updated last.
                    m_pHNPanel.m_pHView.FitWorldExact();

                    //to show walls
                    try
                    {
                        if (toolWalls.Checked)
                        {
                            HSFWallManager.Manager.resetElementVisibility(HSFWallManager.ElementVisibility.Dynamic);
                        }
                        else
                        {
                            HSFWallManager.Manager.resetElementVisibility(HSFWallManager.ElementVisibility.Initial);
                        }

                        HSFWallManager.Manager.RecalcVisibility(m_pHNPanel.m_pHView);
                    }
                    catch
                    {
                    }

                    m_pHNPanel.m_pHView.Update();
                    Refresh();
                }

                pnlBkGnd.Refresh();
            }
            catch (Exception ex)
            {
                // Any exception during the load is shown and counts as a failed load, so the
                // marker cleanup below still runs.
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), null, ex);
                ret = false;
            }

            // The marker is removed after every load that got this far, so an unreadable file does
            // not disable the renderer; the provider is promoted to ATTIVO only on success.
            if ((debFile != string.Empty) && (File.Exists(debFile)))
            {
                File.Delete(debFile);
                if (ret)
                    provider.m_StatoProvider = HoopsProvider.StatoProvider.ATTIVO;
            }

            return ret;
        }

        public bool LoadHSFCopy(string fileName)
        {
            // m_is2ndCopy is set before the load, so the Empty() inside this load
            // leaves the shared textures defined.
            m_is2ndCopy = true;
            bool ret = LoadHSF(fileName);
            if (ret)
            {
                m_is2ndCopy = true;
            }
            return ret;
        }

        /// <summary>
        /// Once set it stays true; nothing in this class resets it, so later loads on this instance
        /// also keep textures.
        /// </summary>
        bool m_is2ndCopy = false;

        #endregion

        /// <summary>
        /// Before the viewer exists this is a plain repaint; afterwards viewer, model and view are
        /// updated and the background panel refreshed first.
        /// </summary>
        public override void Refresh()
        {
            if (m_pHNPanel != null)
            {
                if (m_pHNPanel.m_pHView != null)
                {
                    m_pHNPanel.Update();
                    m_pHNPanel.m_pHModel.Update();               
                    m_pHNPanel.m_pHView.Update();
                    pnlBkGnd.Refresh();                    
                }                
            }           
            base.Refresh();
        }

        /// <summary>
        /// False until the first LoadHSF passes its checks; nothing in this class sets it back.
        /// </summary>
        private bool HoopsAttivo;
    }
}
