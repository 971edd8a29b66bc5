using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VelroTix
{
    // This enumeration allows the user to tag spectra in a container as Selected or NotSelected, Hidden, Hilighted
    // or ShowEditor. The DataContainer is required to implement a list of
    // container as shown by the DataHolders property. The interface also supports a DataHolderCollection, SelectedDataHolders, that's
    // a collection of DataHolder instances tagged as selected. Also required is operations of Add una one or many, RemoveAll by one or many
    // etc.
    public enum DataSelectType
    {
        /// <summary>
        /// Selected is the first member and therefore the default value, 0, for any uninitialised
        /// DataSelectType.
        /// </summary>
        Selected,           // tells appplication that this DataHolder is Selected
        NotSelected,        // tells application that this DataHolder is NotSelected
        Hidden,             // tells application that this DataHolder is Hidden, for example while sorting through hits...
        Hilighted,          //tell application that this DataHolder is continually Hilighted.
        ShowEditor,         //tell the application that the version should be displayed when displayed as library first.
    }
	// Enumeration to handle message bar reporting for data scaling
	public enum DisplayScaleModes
	{
		UserScale,
        FullScale,
        CommonScale,
        FullDisplay,
        CommonDisplay,
        OffsetDisplay,
        GroupScale,
        GroupDisplay
    }
	// Enumeration for possible plugin types 
	public enum PluginType
	{
		// Frame plugin
		AppFrame,
		// Command plugins, PluginSupportedCommands should return a list of known commands to the application system
		AppCommand,
		// Specialized type of command plugin, it produces an new container for the applicatiion.
		DataCommand
    };


	// This interface supports reporting of container (compound) and other operations, Reportables classes are expected to have
	// recursive implementation of the interface (i.e. the report creation is recursive).

	public interface IReportable
	{

		// Implemented by Olaf/IGor top level object as well as the spectral containers. It gives the number
		//  of reportable data items in the object that is expected to be in the it's attribute dictionary.
		int GetReportParamCount();
		// Returns the index of the named parameter.
		int GetReportParamIndex(string name);
		// Return the description for the indexed parameter that the object is expected to have in it's namedd attribute dictionary.
		string GetReportParamDescription(int index);
		// Return the reporting configuration description for the indexed parameter that the object is expected to have in it's namedd attribute dictionary.
		string GetReportParamConfigDescription(int index);
		// Return the name for the indexed parameter that the object is expected to have in it's namedd attribute dictionary.
		string GetReportParamName(int index);
		// Returns the value of the supplied parameter being displayed
		object GetReportParamValue(int index);
		// Returns the the type of the indexed parameter that the object is expected to have in it's namedd attribute dictionary.
		Type GetReportParamType(int index);
		// Return the parameter format for the indexed parameter that the object is expected to have in it's namedd attribute dictionary.
		int GetReportParamFormat(int index);
		// Returns the type of the param if special
        Type GetSpecialReportParamType(int index);
		// Returns list of the sub componets under this instance, returns nothing if non compound object
		ReadOnlyCollection<IReportable> SubComponents
		{
			get;
		}

	}

    // Interface for PluginProxy supplied at plugin creation
    public interface INorleriaPluginProxy
	{
        // This returns the list of commands the plugin supports
		List<string> SupportedCommands();
        // This method returns a list of interfaces supported
        List<string> SupportedInterfaces();
        // This returns the actual object that supports the supplied interface
		object CreateObject();
        // This returns the direct plugin name
		string PluginName { get;}
        // This returns the fully qualified plugin name.
		string PluginFullName { get;}
	}
	

    // Interface to create an object
    public interface ICreateAble
    {
        // At the top level object
        object CreateNewObject(); // Note this needs to be 'shallow'  copy
        // Clone method for nested objects
        object Clone();
    }
    // Interface that supports application startup.
    public delegate void  StartCompleteHandler();
    /// <summary>
    /// The command-line arguments are delivered only after OnStartCompleteHandler has fired.
    /// </summary>
    public interface IStartComplete
    {
        // This object provides an AppStartComplete event for the Application to call.
        event StartCompleteHandler OnStartCompleteHandler;
    }
    // This interface allows the application to pass the user supplied tokens, which are delimited by the windows - w or
    // a *nix -, in order to support command line operations, for now this is called after the OnStartComplete event propagates.
    public interface ISupportCommandLineArgs
    {
        List<string> CommandLineArgs
        {get;set;}
    }
    public interface ISupportReport
    {
        // these are 'cascading' calls - IGorApp will call the active Container which must call the selected Container to create
        // a new report or add to the existing report.
        // The scenario of editing a report though is that IGorApp will "Edit" the IGorApp report, and call its next because the activeContainer would have already been edited.
        void NewPDFReport();
        /// <summary>
        /// Calls cascade from the application to the active container and then to the selected
        /// container.
        /// </summary>
        void AddToPDFReport();
        void EditPDFReport();
        void SavePDFReport();
    }
    public interface ISupportCopy
    {
        /// <summary>
        /// The caller supplies the pixel size of the image to produce.
        /// </summary>
        System.Drawing.Image GetCopyImage(int Width, int Height);
    }
    public interface ISupportPrint
    {
        System.Drawing.Image GetPrintImage(int Width, int Height);
    }
}
