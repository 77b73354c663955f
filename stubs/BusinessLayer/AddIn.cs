// Stand-in of the host program's add-in record, which hands a pane its place in the host.
using System.Collections.Generic;

namespace Raltevio.BusinessLayer
{
	public class AddIn
	{
		private readonly List<short> checkedOperations;

		public AddIn(string tagName, IEnumerable<short> checkedOperations)
		{
			TagName = tagName;
			this.checkedOperations = new List<short>(checkedOperations);
		}

		public string TagName { get; }

		/// <summary>The ids of the operations checked in the host.</summary>
		public List<short> CheckedOperations => new List<short>(checkedOperations);

		public int GetID()
		{
			return 1;
		}

		public int GetParentID()
		{
			return 0;
		}
	}
}
