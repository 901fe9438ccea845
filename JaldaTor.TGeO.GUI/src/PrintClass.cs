using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using hoops;

/// <summary>
/// Prints the current view of m_pView through the HOOPS printer driver; OnPrintPage runs once for
/// each page.
/// </summary>
public class PrintClass : PrintDocument
{
    public HBaseView m_pView;

    public IntPtr window_id;
    public IntPtr window_id2;
    public IntPtr hDC;

    [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
    public static extern IntPtr GetDesktopWindow();

    public PrintClass(HBaseView view)
    {
        m_pView = view;
    }

    /// <summary>
    ///     each time you print this will be called
    /// </summary>
    protected override void OnPrintPage(PrintPageEventArgs e)
    {
        base.OnPrintPage(e);

        #region new print setup

        HOutputHandlerOptions opts = new HOutputHandlerOptions();
        HCS.Open_Segment_By_Key(m_pView.GetViewKey());

        System.Text.StringBuilder winfo = new System.Text.StringBuilder(500);
        HCS.Show_Device_Info(".", "pixels", winfo);
        string cal = winfo.ToString();
        // A reply without a comma makes info[1] throw.
        string[] info = cal.Split(','); //width then height            
        float width = 0;
        float height = 0;
        width = float.Parse(info[0]);
        height = float.Parse(info[1]);

        opts.WindowHeight(height);
        opts.WindowWidth(width);

        opts.ForceGrayscale(false);
        opts.m_pCamera = new HCamera();

        m_pView.GetCamera(opts.m_pCamera);
        opts.m_pHBaseView = m_pView;
        opts.m_Key = m_pView.GetModelKey();

        // PageBounds is in hundredths of an inch, so 850 becomes 8.5 inches of paper.
        opts.m_Paper_Width = e.PageBounds.Width/100.0f;
        opts.m_Paper_Height = e.PageBounds.Height/100.0f;
        opts.m_Paper_Dpi = 300;
        // The Graphics object stays locked from GetHdc until ReleaseHdc at the end. The same
        // handle is passed as window ID2 and as the output format.
        window_id2 = hDC = e.Graphics.GetHdc();
        window_id = GetDesktopWindow();

        #endregion new print setup

        // The view segment opened above must be closed before the printer driver segment is
        // opened.
        HCS.Close_Segment();
        HCS.Open_Segment("/driver/msw/printer");

        long old_debug = 0L;
        old_debug |= 262144L;
        old_debug |= 131072L;
        old_debug |= 2097152L;
        old_debug |= 32L;

        HCS.Set_Driver_Options("debug = " + old_debug +
                               ",special events, disable input = all,subscreen stretching, isolated,use window ID = 0x" +
                               window_id.ToString("X") + ",use window ID2 = 0x" + window_id2.ToString("X") +
                               ",output format = 0x" + hDC.ToString("X"));
        HCS.Control_Update_By_Key(m_pView.GetViewKey(), "unset redraw");

        HCS.Close_Segment();
        // The axis marker is hidden only while printing. UnSet_Visibility runs before and after,
        // so the screen falls back to its inherited visibility.
        using (new JaldaTor.TGeO.GUI.Hoops.HSegment(m_pView.GetAxisTriadKey()))
        {
            HCS.UnSet_Visibility();
            HCS.Set_Visibility("off");

            HUtility.TwoPassPrint("/driver/msw/printer", opts);

            HCS.UnSet_Visibility();
        }

        // The driver segment is deleted after each page, so the next page rebuilds it with that
        // page's HDC.
        HCS.Delete_Segment("/driver/msw/printer");
        e.Graphics.ReleaseHdc();
    }
}
