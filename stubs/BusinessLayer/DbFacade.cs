// Stand-in of the host program's project database facade.
using Raltevio.Database;

namespace Raltevio.BusinessLayer
{
	public class DbFacade : ObjectDatabase
	{
		private DbFacade(string path)
			: base(path)
		{
		}

		/// <summary>The open project database.</summary>
		public static DbFacade Current { get; private set; }

		/// <summary>Opens the project database file at the path, which becomes Current.</summary>
		public static DbFacade Open(string path)
		{
			Current = new DbFacade(path);
			return Current;
		}
	}
}
