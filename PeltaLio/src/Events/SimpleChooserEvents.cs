namespace PeltaLio.Events
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using AppLogicBaseCustomization;
	using PeltaLio.EventInterfaces;
	using PeltaLio.Screens;
	using BXPPSMobilePDCData;
	using BXPPSMobilePDCServices;

	/// <summary>
	/// Implementation of the ISimpleChooserEvents.
	/// </summary>
	public class SimpleChooserEvents : EventsBase, ISimpleChooserEvents
	{
		protected string ChooserID { get; set; }

		[CustomExposedProperty("SelectedItem")]
		protected object FocusedItem { get; set; }

		protected IList DataSource { get; set; }

		protected SimpleChooserKind ChooserKind { get; set; }

		protected IChooserParent ParentScreen { get; set; }

		protected bool MultiSelectEnabled { get; set; }

		protected List<Employee> EmployeesToSelectInList { get; set; }

		protected ISimpleChooserScreen Screen
		{
			get { return (ISimpleChooserScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public SimpleChooserEvents(ISimpleChooserScreen simpleChooserScreen)
			: base(simpleChooserScreen)
		{
		}

		#region implementation of ISimpleChooserScreenEvents
		public override void OnLoad()
		{
			try
			{
				// Values come from OnSetup, which must run before the screen loads or the chooser
				// shows an empty setup.
				this.Screen.SetDefaults(
					this.DataSource,
					this.FocusedItem,
					this.ChooserKind);
				base.OnLoad();
			}
			catch (Exception e)
			{
				this.HandleException(e);
			}
		}

		public void OnActivate()
		{
			try
			{
				this.Screen.SetDefaults(
					this.DataSource,
					this.FocusedItem,
					this.ChooserKind);
				//Select previous selected items
				SetSelectionInList();
				
			}
			catch (Exception e)
			{
				this.HandleException(e);
			}
		}
		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnDataSelected(object item)
		{
			try
			{
				if (item == null)
				{
					this.ShowErrorMessage("YouShouldPickAnItemFirst");
					return;
				}
			
				// Convert item into list if multiselect is enabled
				if (this.MultiSelectEnabled == true)
				{
					// In multi-select the screen hands back an object array; only the employee
					// kind is turned into a List<Employee>, other kinds pass the array as is.
					if (this.ChooserKind == SimpleChooserKind.Employee)
					{
						item = ((object[])item).Cast<Employee>().ToList();
					}
				}
				
				// Call parentscreen method to set the selected data 
				this.ParentScreen.OnItemReceivedFromChooser(this.ChooserID, item);
				
				//Close the screen
				this.Screen.Close();
			}
			catch (Exception e)
			{
				this.HandleException(e);
			}
		}

		public void OnCancelPressed()
		{
			this.Screen.Close();
		}

		public void OnSetup(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind,
							string id, bool multiSelect, object itemsToSelectInList)
		{
			this.ParentScreen = parentScreen;
			this.DataSource = dataSource;
			this.FocusedItem = focusedItem;
			this.ChooserKind = kind;
			this.ChooserID = id;
			this.MultiSelectEnabled = multiSelect;
			this.Screen.SetMultiSelectMode(multiSelect);

			if (kind == SimpleChooserKind.Employee)
				EmployeesToSelectInList = itemsToSelectInList as List<Employee>;
		}

		public void OnSearchTextChanged(string text)
		{
			try
			{
				//Handle empty text
				if (string.IsNullOrEmpty(text))
				{
					//Reply directly the entire list
					this.Screen.SetFilteredList(
						this.DataSource,
						this.DataSource.Count == 0 ? null : this.DataSource[0],
						this.ChooserKind);
				}
				else //Handle not empty text
				{
					//Prepare filtering
					List<ISimpleChooserItem> filteredItems = new List<ISimpleChooserItem>();
					// Both sides are upper-cased invariantly so that "ab" matches code "XAB1";
					// every source item must implement ISimpleChooserItem or the cast throws.
					text = text.ToUpperInvariant();
				
					//Filter: compare in upper case to avoid case sensitivity
					foreach (ISimpleChooserItem item in this.DataSource)
					{
						if (item.UICode.ToUpperInvariant().Contains(text) || 
							item.UIName.ToUpperInvariant().Contains(text))
						{
							filteredItems.Add(item);
						}
					}
				
					//Reply the filtered list
					this.Screen.SetFilteredList(
						filteredItems,
						filteredItems.Count == 0 ? null : filteredItems[0],
						this.ChooserKind);
				}
			}
			catch (Exception exc)
			{
				this.HandleException(exc);
			}
		}

		public void OnNewPressed()
		{
			//Create a new SSC if the chooser is used as SSC chooser
			if (this.ChooserKind == SimpleChooserKind.SerialShippingContainer)
			{
				// The new container is appended to the shared source list and focused, then OnLoad
				// re-pushes the list to the screen.
				SerialShippingContainer newSSC = this.AL.GenerateSSCC();
				this.DataSource.Add(newSSC);
				this.FocusedItem = newSSC;
				this.OnLoad();
			}
		}

		#endregion

		#region Private methods
		/// <summary>
		/// Select the items that were previously selected.
		/// </summary>
		protected void SetSelectionInList()
		{
            if (ChooserKind == SimpleChooserKind.Employee)
            {
                if (EmployeesToSelectInList != null)
                {
                    foreach (Employee emp in EmployeesToSelectInList)
                    {
                        var item = this.GetListItemByObjectKey(emp);
                        this.Screen.SetSelectedItem(item); 
                    }
                }
            }
		}

		/// <summary>
		/// Returns the actual item out of the list with the given primary object key
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		private object GetListItemByObjectKey(object item)
		{
			foreach (var listItem in DataSource)
			{
				if (item is Employee)
				{
					// Items are matched by employee number, not by reference, because the
					// preselected employees are separate instances from the list items; assumes
					// every list item is an Employee.
					if (((Employee)item).EmpNumber == ((Employee)listItem).EmpNumber)
						return listItem;
				}
			}
			return null;
		}
		#endregion
	}
}
