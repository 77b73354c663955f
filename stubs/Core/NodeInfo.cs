// Stand-in of the host program's record of a pane's place in its tree.
using System.Windows.Forms;
using Raltevio.Core.Database.Types;

namespace Raltevio.Core.Base.Parameters.Internal
{
	public class NodeInfo
	{
		public NodeInfo(string tag, string label, Control pane, int id, int parentId, NodeType type)
		{
			Type = type;
		}

		public NodeType Type { get; private set; }

		/// <summary>False when the host hides the pane.</summary>
		public bool IsVisible { get; set; } = true;

		public void SetFlag(NodeType flag)
		{
			Type |= flag;
		}
	}
}
