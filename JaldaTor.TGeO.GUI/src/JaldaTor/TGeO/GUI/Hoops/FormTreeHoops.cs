/*
 * Builds a tree of the HOOPS segment database, starting from the root segment "/". FillTree opens
 * a segment and lists its non-segment contents, labelling each with text from GetAttributes.
 * Texture definitions are expanded through GetTexture, and FillTree then recurses into every
 * subsegment before closing the segment. Each Begin_ search is paired with its End_ call, and the
 * Show_ queries run while the segment being filled is open.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.Hoops
    {
    public partial class FormTreeHoops : Form
        {
        public FormTreeHoops()
            {
            InitializeComponent();
            }

        private void FormTreeHoops_Load(object sender, EventArgs e)
            {
            TreeNode rootNode = new TreeNode("/");
            this.treeHoops.Nodes.Add(rootNode);
            // The root node's Tag is set inside FillTree, which stores the key of the segment it
            // opens.
            FillTree(rootNode, "/");
            }

        /// <summary>
        /// Every node tag holds an int key: segment nodes get the key returned by Open_Segment, and
        /// content nodes get the key from Find_Contents.
        /// </summary>
        private void FillTree(TreeNode parentNode, string segment)
            {
            try
                {
                int segKey;
                System.Text.StringBuilder buff = new System.Text.StringBuilder(512);
                segKey = HCS.Open_Segment(segment);
                parentNode.Tag = segKey;

                buff.EnsureCapacity(512);
                int key = 0;
                // "." limits the search to the open segment. Each Find_Contents call writes the
                // item's type name into buff and its key into key.
                HCS.Begin_Contents_Search(".", "everything");
                while (HCS.Find_Contents(buff, out key))
                    {
                    
                    // Subsegments are skipped here because the segment search below adds them
                    // under their own names.
                    if (buff.ToString().Equals("segment"))
                        continue;

                    TreeNode node = new TreeNode(buff.ToString());
                    // Types that the switch in GetAttributes does not know get empty brackets, for
                    // example "polyline <>".
                    node.Text += " <" + this.GetAttributes(buff.ToString(), key) + ">";
                    node.Tag = key;

                    parentNode.Nodes.Add(node);

                    if (buff.ToString().Equals("texture definitions"))
                        GetTexture(node);
                    }
                HCS.End_Contents_Search();

                // Find_Segment returns full pathnames, and the full path is passed on so the
                // recursive Open_Segment gets an absolute name. For "/a/b" the node text is "b"; a
                // name with no '/' gives pos -1 and keeps the whole string.
                HCS.Begin_Segment_Search("*");
                // ciclo per i sottosegmenti
                while (HCS.Find_Segment(buff))
                    {
                    int pos = buff.ToString().LastIndexOf('/');
                    TreeNode node = new TreeNode(buff.ToString().Substring(pos + 1));
                    parentNode.Nodes.Add(node);
                    // The recursive call opens, searches and closes its own segment before this
                    // loop asks for the next sibling.
                    FillTree(node, buff.ToString());
                    }
                HCS.End_Segment_Search();
                // Closing here, after both searches end, makes the parent segment current again
                // for the caller's loop.
                HCS.Close_Segment();
                }
            catch (Exception ex)
                {
                // Any exception ends the filling of this segment's remaining items and
                // subsegments; nodes already added stay in the tree.
                JaldaTor.TGeO.GUI.Error.ErrorMng.ShowError(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Errore!"), this, ex);
                }
            }

        /// <summary>
        /// Only "image" uses the key; the other cases read the attribute of the currently open
        /// segment. Any type not listed returns an empty string.
        /// </summary>
        private string GetAttributes(string type, int key)
            {
            StringBuilder attribute = new StringBuilder(8192);
            attribute.EnsureCapacity(8192);
            switch (type)
                {
                case "rendering options":
                    HCS.Show_Rendering_Options(attribute);
                    break;
                case "visibility":
                    HCS.Show_Visibility(attribute);
                    break;
                case "color":
                    HCS.Show_Color(attribute);
                    break;
                case "selectability":
                    HCS.Show_Selectability(attribute);
                    break;
                case "user options":
                    HCS.Show_User_Options(attribute);
                    break;
                case "heuristic":
                    HCS.Show_Heuristics(attribute);
                    break;
                case "image":
                    HCS.Show_Image_Name(key, attribute);
                    break;
                }
            return attribute.ToString();
            }

        /// <summary>
        /// Adds one child per texture, shown as "name = definition", where Show_Texture fills attr
        /// for that texture name.
        /// </summary>
        private void GetTexture(TreeNode parentNode)
            {
            StringBuilder name = new StringBuilder(512);
            name.EnsureCapacity(512);
            StringBuilder attr = new StringBuilder(1024);
            attr.EnsureCapacity(1024);

            HCS.Begin_Texture_Search();
            while (HCS.Find_Texture(name))
                {
                HCS.Show_Texture(name.ToString(), attr);
                TreeNode node = new TreeNode(name.ToString() + " = " + attr.ToString());
                parentNode.Nodes.Add(node);
                }
            HCS.End_Texture_Search();
            }
        }
    }
