
namespace hoops
{
    /// <summary>
    /// Every override passes its arguments unchanged to HSelectionSet, so selecting and deselecting
    /// behave exactly as in the base class.
    /// </summary>
    public class HSimpleSelectionSet : HSelectionSet
    {
        public HSimpleSelectionSet(HBaseView view) : base(view){}

        public override void Select(int key, string segpath, int include_key, int includer_key, bool emit_message)
        {
            base.Select(key, segpath, include_key, includer_key, emit_message);
        }

        public override void DeSelect(int key, int num_include_keys, int[] include_keys, bool emit_message)
        {
            base.DeSelect(key, num_include_keys, include_keys, emit_message);
        }

        public override void DeSelectAll()
        {
            base.DeSelectAll();
        }
    }
}
