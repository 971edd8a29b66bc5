using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace VelroTix
{
	// The DataHolderCollection is a list of DataHolders. DataHolderCollection is wrapped in some form 
	// and exposed as the DataHolders property of the IDataContainer container implementation
	
	
	// This type of object will bind the two objects, a container and a holder
	public interface IDataHolder
	{
		// There need two joint methods, one to copy and one to clone
		void CopyTo (IDataHolder ACopy);
		/// <summary>
		/// Returns the clone through an out parameter, so the caller receives a new holder, whereas
		/// CopyTo fills one the caller already owns.
		/// </summary>
		void CloneTo (out IDataHolder AClone);
		// Describes the current select state of the container
		DataSelectType SelectState
		{
			get;
			set;
		}
		// The object that this DataHolder is wrapping
		object Data
		{
			get; set;
		}
		// The non-typesafe attribute collection supported by DataHolder
		IAttributeDictionary Attributes 
		{
			get;
		}
		// Filename that is refered from when saving stand alone container 
		string Filename 
		{
			get;
			set;
		}
		string ToolTip
		{
			get; set;
		}
		// index of this DataHolder in DataHolders
		int Index
		{
			get;
			set;
		}
		// Supports Multi-Spectrum -  false if a file can only contain one spectrum else true
		bool FileSupportsMultipleItems
		{
			get;
			set;
		}
		//Supports nested files where consolodated libraries are exploded into the spectrum listing, sets false once
		// exploded.
		bool Library
		{
			get;
			set;
		}
		// Identifies this DataHolder as being a FileFolder, and is used as a container folder for a hierchical listing, 
		// FileSupportsMultipleItems will be set to true (above), and valid for save operations
		bool FileFolder
		{
			get;
			set;
		}
		//  This folder has been collapsed, do not show children.
		bool CollapsedFolder
		{
			get;
			set;
		}
		// This holder contains some image data.
		bool Image
		{
			get;
			set;
		}
		// snds container to be Date ordered.
		DateTime DateTime
		{
			get;
			set;
		}

		// This collection holds the properties for the viewer.
		object Properties 
		{
			get;
		}
	}

	// The IDataContainer interface allows the container to expose a list of DataHolders (DataHolderCollection), 
	// add/remove DataHolder(s), clear the DataHolders, prepare for selection events of the DataHolders etc.
	public interface IDataContainer
	{
		// The name of the container  
		string ContainerName
		{
			get;
			set;
		}
        // Add a single DataHolder
		void AddDataHolder (IDataHolder DataHolder, bool Insert = false);
        // Add a multiple DataHolders
        void AddDataHolder(List<IDataHolder> DataHolders, bool Insert = false);
        // Remove a single DataHolder
		void RemoveDataHolder (IDataHolder DataHolder);
        // Replace a DataHolder
        void ReplaceDataHolder (IDataHolder ItemToReplaceDataHolder, IDataHolder NewItemDataHolder);
        // Remove a multiple DataHolders
        void RemoveDataHolder (List<IDataHolder> DataHolders);
		// Set all the DataHolders (and DataSelectType ) SelectState to DataSelectType.Selected
		void SelectAllDataHolders();
		// Set all the DataHolders (and DataSelectType ) SelectState to DataSelectType.NotSelected
		void DeSelectAllDataHolders();
		// Clear all the DataHolders of all contents
		void ClearAllDataHolders();
		// The list of DataHolders (and their SelectState comprise of DataSelectType )
		DataHolderCollection DataHolders
		{
			get;
		}
		// The list of DataHolders that has a Selected SelectState (DataSelecType = Selected)
		DataHolderCollection SelectedDataHolders
		{
			get;
		}

		/// <summary>
		/// Gives a single current holder as well as the SelectedDataHolders collection.
		/// </summary>
		IDataHolder SelectedDataHolder
		{
			get;
			set;
		}

		object VisibleContainer
		{
			get;
		}
		// This is the container's property collection
		object Properties
		{
			get;
		}
		// This property is the container's viewing property. There is an enum that can be cast into the return value where it is one of 
		// I0, absorption, K, Raw_Data, AnomolousCorrection, or x-Axis y-Units
		// This means that only these view data formats can be suppported 
		int ViewDataFormat
		{
			get;
			set;
		}

		// Event handlers showing when a exact point that an event ocurred
		event ContainerEventHandler BeforeAddItem;
		event ContainerEventHandler AfterAddItem;
		event ContainerEventHandler BeforeAddItems;
		event ContainerEventHandler AfterAddItems;
		event ContainerEventHandler BeforeRemoveItem;
		event ContainerEventHandler AfterRemoveItem;
		event ContainerEventHandler BeforeRemoveItems;
		event ContainerEventHandler AfterRemoveItems;
		event ContainerEventHandler BeforeSelectionChange;
		event ContainerEventHandler AfterSelectionChange;
		event ContainerEventHandler BeforeChangeViewDataFormat;
		event ContainerEventHandler AfterChangeViewDataFormat;
        event ContainerEventHandler BeforeReplaceItem;
        event ContainerEventHandler AfterReplaceItem;
	}

    // Interface that will support the calling of UndoStack management functions
    public interface IUndoContainer
    {
        // container name
        string UndoContainerName 
        {
            get;
            set;
        }
        // Add an undo to the stack
        void PushOntoUndoStack (object UndoObject);
        // remove, and return undo object from the undo stack
        object PopFromUndoStack ();
         // Add a redo to the stack
        void PushOntoRedoStack (object UndoObject);
        // remove, and return redo object from the stack
        object PopFromRedoStack ();
        // Retrieve the total number of redo operations that can be performed.
        int NumberOfRedoItems
        {
            get;
        }
        int NumberOfUndoItems
        {
            get;
        }
        /// <summary>
        /// Reports the undo and redo counts after each change, for example to enable or disable
        /// menu items.
        /// </summary>
        event UndoContainerChangeHandler OnUndoContainerChangeHandler;
    }
    public delegate void UndoContainerChangeHandler (int NumberOfUndoItems, int NumberOfRedoItems);
    // this interface supports the overall Application Level (IGorApp), type of container functionality, its 
    // essentially a collection of named UndoRedo Stacks
    public interface IApplicationUndo
    {
        // returns the Undo Container as listed
        IUndoContainer GetUndoContainer( string ContainerName);
        // property returns the active container.
        IUndoContainer ActiveUndoContainer
        {
            get;
            set;
        }
        // return the list of UndoContainers that the app is supporting.
        List<IUndoContainer> UndoContainerList
        {
            get;
        }
    }
    // this interface will be called by the applcationlevel container to actually
    // perform the actions on the data in question.
    public interface IUndoRedoInterface
    {
        // will "undo" whaver was implemented.
        bool UndoOperation(object AppContext);
        // will "redo" whatever was implemented in Undo, context set to the AppLevel which has access to the Data Accounting layer
        bool RedoOperation(object AppContext);
    }
}
