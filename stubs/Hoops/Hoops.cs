// Plain stand-in for the HOOPS 3D renderer (HOOPS/3dGS, MVO and HNPanel), which no registry
// serves: it accepts the calls that JaldaTor.TGeO.GUI's 3D panel makes, keeps the selection, and draws nothing.
// The renderer's classes stand in the global namespace, as the program's files reach them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

public enum ViewMode
{
    ViewLeft,
    HViewFront,
    HViewBack,
    HViewTop,
    HViewLeft,
    HViewRight,
    HViewIsoFrontRight,
    HViewIsoFrontLeft,
    HViewIsoBackRight,
    HViewIsoBackLeft,
}

public enum AxisMode
{
    AxisOff,
    AxisSimple,
}

public enum HandednessMode
{
    HandednessSetLeft,
    HandednessSetRight,
}

public enum HEventType
{
    HE_MouseWheel,
}

public enum HEventListenerType
{
    HMouseListenerType,
}

public enum HFileIOResult
{
    HIO_OK,
    HIO_Fail,
}

public static class HCSMVO
{
    public const int HLISTENER_PRIORITY_LOW = 1;
    public const int MVO_BUFFER_SIZE = 4096;
    public const int MVO_LBUTTON = 1;
    public const int MVO_RBUTTON = 2;
    public const int MVO_MBUTTON = 16;
}

public static class HCSU
{
    public delegate void ErrorFunc(int category, int specific, int severity, int msgc, string[] msgv, int stackc, string[] stackv);
}

/// <summary>
/// The renderer's C interface: every call is accepted; searches find nothing.
/// </summary>
public static class HCS
{
    private static int _nextKey;

    public static int Open_Segment(string segment) { return ++_nextKey; }
    public static void Open_Segment_By_Key(int key) { }
    public static void Close_Segment() { }
    public static void Delete_Segment(string segment) { }
    public static void Define_System_Options(string options) { }
    public static void Define_Error_Handler(HCSU.ErrorFunc handler) { }
    public static void UnDefine_Error_Handler(HCSU.ErrorFunc handler) { }
    public static void Set_Driver_Options(string options) { }
    public static void Control_Update_By_Key(int key, string options) { }
    public static void Set_Visibility(string visibility) { }
    public static void UnSet_Visibility() { }
    public static void Set_Rendering_Options(string options) { }
    public static void Set_Handedness(string handedness) { }
    public static void Set_Camera_Position(double x, double y, double z) { }
    public static void Set_Camera_Up_Vector(double x, double y, double z) { }
    public static void Orbit_Camera(double theta, double phi) { }
    public static void Show_Device_Info(string driver, string item, StringBuilder data) { }
    public static void Show_Camera(float[] position, float[] target, float[] up, out float width, out float height, StringBuilder projection)
    {
        width = 0;
        height = 0;
    }
    public static void Show_Rendering_Options(StringBuilder options) { }
    public static void Show_Visibility(StringBuilder visibility) { }
    public static void Show_Color(StringBuilder color) { }
    public static void Show_Selectability(StringBuilder selectability) { }
    public static void Show_User_Options(StringBuilder options) { }
    public static void Show_Heuristics(StringBuilder heuristics) { }
    public static void Show_Image_Name(int key, StringBuilder name) { }
    public static void Show_Texture(string name, StringBuilder definition) { }
    public static void UnDefine_Texture(string name) { }
    public static void Begin_Contents_Search(string segment, string filter) { }
    public static bool Find_Contents(StringBuilder type, out int key)
    {
        key = 0;
        return false;
    }
    public static void End_Contents_Search() { }
    public static void Begin_Segment_Search(string segment) { }
    public static bool Find_Segment(StringBuilder segment) { return false; }
    public static void End_Segment_Search() { }
    public static void Begin_Texture_Search() { }
    public static bool Find_Texture(StringBuilder name) { return false; }
    public static void End_Texture_Search() { }
    public static void Compute_Offaxis_Rotation(double x, double y, double z, double theta, float[] matrix) { }
    public static void Compute_Translation_Matrix(double x, double y, double z, float[] matrix) { }
    public static void Compute_Matrix_Product(float[] left, float[] right, float[] product) { }
    public static void Compute_Transformed_Points(int count, float[] points, float[] matrix, float[] result) { }
}

public class HPoint
{
    public float x;
    public float y;
    public float z;

    public HPoint() { }

    public HPoint(float x, float y, float z = 0f)
    {
        Set(x, y, z);
    }

    public void Set(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}

public class HCamera
{
}

public class HTManager
{
    public void Tick(float time) { }
}

public class HDB : IDisposable
{
    private static readonly HTManager Manager = new HTManager();

    public static HTManager GetHTManager() { return Manager; }

    public void Init() { }

    public void Dispose() { }
}

public class HEventManager
{
    public void RegisterHandler(object handler, HEventListenerType type, int priority) { }
}

public class HEventInfo
{
    public HEventInfo(HBaseView view) { }

    public void SetPixelPos(HEventType type, HPoint position, uint button) { }

    public void SetMouseWheelDelta(int delta) { }
}

public class HOutputHandlerOptions
{
    public HCamera m_pCamera;
    public HBaseView m_pHBaseView;
    public int m_Key;
    public float m_Paper_Width;
    public float m_Paper_Height;
    public float m_Paper_Dpi;

    public void WindowWidth(float width) { }

    public void WindowHeight(float height) { }

    public void ForceGrayscale(bool grayscale) { }
}

public static class HUtility
{
    public static void TwoPassPrint(string driver, HOutputHandlerOptions options) { }
}

public class HBaseModel
{
    private static int _nextKey;
    private readonly int _modelKey = ++_nextKey;

    public virtual void Init() { }

    public virtual void Flush() { }

    public void Update() { }

    public int GetModelKey() { return _modelKey; }

    /// <summary>
    /// Nothing is read into a scene; an existing file counts as read.
    /// </summary>
    public HFileIOResult Read(string fileName, HBaseView view, bool clean)
    {
        return File.Exists(fileName) ? HFileIOResult.HIO_OK : HFileIOResult.HIO_Fail;
    }
}

public class HBaseView
{
    private readonly HBaseModel _model;
    private readonly HEventManager _eventManager = new HEventManager();
    private HSelectionSet _selection;

    public HBaseView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle)
    {
        _model = model;
    }

    public HBaseView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle,
        IntPtr colormap, IntPtr clip_override, IntPtr window_handle_2)
        : this(model, alias, driver_type, instance_name, window_handle)
    {
    }

    public virtual void Init()
    {
        if (_selection == null)
            _selection = new HSelectionSet(this);
    }

    public virtual void SetViewMode(ViewMode mode) { }

    public int GetModelKey() { return _model == null ? 0 : _model.GetModelKey(); }
    public int GetSceneKey() { return GetModelKey() + 100000; }
    public int GetViewKey() { return GetModelKey() + 200000; }
    public int GetAxisTriadKey() { return GetModelKey() + 300000; }
    public void GetCamera(HCamera camera) { }
    public void SetAxisMode(AxisMode mode) { }
    public void SetBackplaneCulling(bool culling) { }
    public void SetHandedness(HandednessMode mode) { }
    public void SetViewAxis(HPoint up, HPoint direction) { }
    public HEventManager GetEventManager() { return _eventManager; }
    public void FitWorldExact() { }
    public void RenderGouraud() { }
    public void RenderHiddenLine() { }
    public void RenderWireframe() { }
    public void CameraPositionChanged(bool emitMessage, bool smooth) { }
    public void Update() { }
    public void Flush() { }
    public void OnMouseWheel(HEventInfo info) { }

    public HSelectionSet GetSelection() { return _selection; }

    public void SetSelection(HSelectionSet selection) { _selection = selection; }
}

/// <summary>
/// The keys of the selected segments.
/// </summary>
public class HSelectionSet
{
    private readonly List<int> _keys = new List<int>();

    public HSelectionSet(HBaseView view) { }

    public virtual void Select(int key, string segpath, int include_key, int includer_key, bool emit_message)
    {
        if (!_keys.Contains(key))
            _keys.Add(key);
    }

    public void Select(int key, int includer_key)
    {
        Select(key, null, 0, includer_key, true);
    }

    public virtual void DeSelect(int key, int num_include_keys, int[] include_keys, bool emit_message)
    {
        _keys.Remove(key);
    }

    public virtual void DeSelectAll()
    {
        _keys.Clear();
    }

    public uint GetSize() { return (uint)_keys.Count; }

    public int GetAt(uint index) { return _keys[(int)index]; }
}

public class HBaseOperator
{
    public HBaseOperator(HBaseView view) { View = view; }

    public HBaseView View { get; private set; }
}

public class HOpCameraManipulate : HBaseOperator { public HOpCameraManipulate(HBaseView view) : base(view) { } }
public class HOpCameraOrbit : HBaseOperator { public HOpCameraOrbit(HBaseView view) : base(view) { } }
public class HOpCameraPan : HBaseOperator { public HOpCameraPan(HBaseView view) : base(view) { } }
public class HOpCameraZoom : HBaseOperator { public HOpCameraZoom(HBaseView view) : base(view) { } }
public class HOpCameraZoomBox : HBaseOperator { public HOpCameraZoomBox(HBaseView view) : base(view) { } }
public class HOpSelectAperture : HBaseOperator { public HOpSelectAperture(HBaseView view) : base(view) { } }

/// <summary>
/// The reader of wall information in .hsf files.
/// </summary>
public class HSFWallManager
{
    public enum ElementVisibility
    {
        Initial,
        Dynamic,
    }

    public static HSFWallManager Manager { get; } = new HSFWallManager();

    public void Inspect(int modelKey) { }

    public void ClearWalInfo() { }

    public void resetElementVisibility(ElementVisibility visibility) { }

    public void RecalcVisibility(HBaseView view) { }
}

namespace hoops_panel
{
    /// <summary>
    /// The panel the renderer draws in: a plain panel here, holding the model and the view.
    /// </summary>
    public class HNPanel : Panel
    {
        public HBaseModel m_pHModel;
        public HBaseView m_pHView;

        public HBaseOperator CurrentOperator { get; private set; }

        public void SetCurrentOperator(HBaseOperator op)
        {
            CurrentOperator = op;
        }
    }
}
