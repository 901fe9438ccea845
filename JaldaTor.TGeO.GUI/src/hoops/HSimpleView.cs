using System;

namespace hoops
{
    /// <summary>
    /// Adds only one camera change, for the left view mode.
    /// </summary>
    public class HSimpleView : HBaseView
    {
        public HSimpleView(HBaseModel model, string alias, string driver_type, string instance_name,
            IntPtr window_handle, IntPtr colormap, IntPtr clip_override, IntPtr window_handle_2) :
                base(model, alias, driver_type, instance_name, window_handle, colormap,
                    clip_override, window_handle_2)
        {
        }

        public HSimpleView(HBaseModel model, string alias, string driver_type, string instance_name,
            IntPtr window_handle) :
                base(model, alias, driver_type, instance_name, window_handle)
        {
        }

        public override void Init()
        {
            base.Init();
        }

        public override void SetViewMode(ViewMode mode)
        {
            // The base call sets the camera first. The up vector set afterwards overrides it, so
            // -Z points up in the left view.
            base.SetViewMode(mode);

            if (mode == ViewMode.ViewLeft)
            {
                HCS.Open_Segment_By_Key(GetSceneKey());
                HCS.Set_Camera_Up_Vector(0, 0, -1);
                HCS.Close_Segment();
            }
        }
    }
}
