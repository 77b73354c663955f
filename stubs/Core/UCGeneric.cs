// Stand-in of the host program's pane base class: the host drives a pane through ActivatePane,
// DeactivatePane, ClearPane and CanLoadPaneFromFile.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.Core.Database.Types;

namespace Raltevio.Core.Base.Parameters.UI.Controls
{
	public class UCGeneric : UserControl
	{
		private readonly AddIn addIn;

		/// <summary>When true, InformComponents raises ComponentsInformed.</summary>
		protected bool hasInformDelegate;

		public UCGeneric(AddIn addIn)
		{
			this.addIn = addIn;
			Params = new NodeInfo(addIn.TagName, string.Empty, this, addIn.GetID(), addIn.GetParentID(), default(NodeType));
		}

		/// <summary>Tells the host's other components that the pane changed.</summary>
		public event EventHandler ComponentsInformed;

		public NodeInfo Params { get; protected set; }

		public bool IsLoaded { get; private set; }

		public bool IsDirty { get; protected set; }

		/// <summary>More than one operation is checked.</summary>
		protected bool IsLocalMany => GetCheckedOperations().Count > 1;

		public void ActivatePane()
		{
			if (!IsLoaded)
			{
#pragma warning disable 618
				LoadResources(true);
#pragma warning restore 618
				BindPaneValidators();
				LoadPaneData();
				MarkLoaded();
			}
			ActivatePaneContent();
		}

		public void DeactivatePane()
		{
			DeactivatePaneContent();
		}

		public void ClearPane()
		{
			ClearPaneSelection();
		}

		public bool CanLoadPaneFromFile()
		{
			return CanPaneLoadFromFile();
		}

		public virtual string GetLabel()
		{
			return string.Empty;
		}

		public virtual bool SavePaneData()
		{
			return true;
		}

		[Obsolete("This should not be used anymore", false)]
		protected virtual void LoadResources(bool performLayout)
		{
		}

		protected virtual void BindPaneValidators()
		{
		}

		protected virtual void LoadPaneData()
		{
		}

		protected virtual void LoadPaneDefaultValues()
		{
		}

		protected virtual void ActivatePaneContent()
		{
		}

		protected virtual void DeactivatePaneContent()
		{
		}

		protected virtual void ClearPaneSelection()
		{
		}

		protected virtual bool CanPaneLoadFromFile()
		{
			return false;
		}

		protected void MarkLoaded()
		{
			IsLoaded = true;
		}

		protected void InformComponents()
		{
			if (hasInformDelegate)
			{
				ComponentsInformed?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>The ids of the operations checked in the host.</summary>
		protected List<short> GetCheckedOperations()
		{
			return addIn.CheckedOperations;
		}
	}
}
