
namespace hoops
{
    /// <summary>
    /// Adds no behaviour: Init and Flush only call HBaseModel.
    /// </summary>
    public class HSimpleModel : HBaseModel
    {
        public HSimpleModel()
        {
            
        }

        public override void Init()
        {
            base.Init();

        }

        public override void Flush()
        {
            base.Flush();
        }
    }
}
