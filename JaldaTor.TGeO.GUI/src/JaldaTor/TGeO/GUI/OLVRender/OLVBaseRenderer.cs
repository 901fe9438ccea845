namespace JaldaTor.TGeO.GUI.OLVRender
{
	using System;
	using System.Drawing;
	using BrightIdeasSoftware;
	using System.Windows.Forms;

	/// <summary>
	/// Draws list items only in tile view; subclasses draw the tile contents by overriding
	/// DrawItem.
	/// </summary>
	public class OLVBaseRenderer : AbstractRenderer
	{
		/// <summary>
		/// Draw a border around the cell
		/// </summary>
		public Pen BorderPen = new Pen(Color.FromArgb(255, 255, 255));
		public Brush TextBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
		public Brush HeaderTextBrush = Brushes.Black;
		public Brush HeaderBackBrush = new SolidBrush(Color.FromArgb(255, 255, 255));

		public Brush BackBrush = Brushes.White;

		public override bool RenderItem(DrawListViewItemEventArgs e, Graphics g, Rectangle itemBounds, Object rowObject)
		{
			var olv = e.Item.ListView as ObjectListView;
			// Returning false leaves the item to ObjectListView's default drawing.
			if (olv == null || olv.View != View.Tile)
				return false;

			// We will draw the items onto a bitmap and render that bitmap onto the desired
			// graphics. We do this to kill to flickers
			BufferedGraphics buffGraph = BufferedGraphicsManager.Current.Allocate(g, itemBounds);
			// From here all drawing goes to the off-screen buffer, which DrawItem also receives.
			g = buffGraph.Graphics;

			// The buffer's initial contents are not defined, so it is filled with the list
			// background.
			g.Clear(olv.BackColor);
			g.TextRenderingHint = ObjectListView.TextRenderingHint;

			if (e.Item.Selected)
			{
				// These fields are reassigned on every draw, so values set on them from outside do
				// not last.
				this.BorderPen = Pens.Blue;
				this.HeaderBackBrush = new SolidBrush(olv.HighlightBackgroundColorOrDefault);
			}
			else
			{
				this.BorderPen = new Pen(Color.FromArgb(51, 51, 51));
				this.HeaderBackBrush = new SolidBrush(Color.FromArgb(51, 51, 51));
			}


			// The cast assumes every item in the ObjectListView is an OLVListItem.
			DrawItem(g, itemBounds, rowObject, olv, (OLVListItem)e.Item);

			// Finally render the buffer onto the original graphic.
			buffGraph.Render();
			buffGraph.Dispose();

			// True tells ObjectListView the item is drawn and its default drawing is skipped.
			return true;
		}

		public virtual void DrawItem(Graphics g, Rectangle itemBounds, Object rowObject,
			ObjectListView olv, OLVListItem item)
		{

		}
	}
}
