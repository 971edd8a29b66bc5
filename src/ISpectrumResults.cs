namespace VelroTix
{
    /// <summary>
    /// This interface abstracts the top level interface into a list of resutls that will be flattened into a sing so it can be displayed in a grid, table, human readable..
    /// </summary>
    public interface ISpectrumResults
    {
        // Adds a new group name with transformed string by the engine.
        IReportable AddNewGroup(string GroupName, string Title);
        /// <summary>
        /// Each Add method returns the group it creates, which can then be passed to
        /// AddNewGroupToGroup or AddItemToGroup.
        /// </summary>
        IReportable AddNewTableGroup(string GroupName, string Title);
        IReportable AddNewGroupToGroup(IReportable existingGroup,string GroupName,string Title);
        /// <summary>
        /// NumDigits sets how many digits Value is formatted with when the results are displayed.
        /// </summary>
        void AddItemToGroup(IReportable existingGroup,string ItemID, string ItemTitle,string ConfigDesc, object Value, int NumDigits);
        void AddItemToGroup(string GroupName,string ItemID, string ItemTitle,string ConfigDesc, object Value, int NumDigits);
        // Looks up a group by name fromm results
        IReportable GetResultGroup(string GroupName);
        ///
        ///  Looks up name by passed group in recursive groups from within results
        ///
        IReportable FindResultByName(string GroupName, string ResultName);
       
        // Returns the Method Title, and sets
        string MethodTitle
        {
            get;
            set;
        }
        // Returns the method filename, and sets
        string MethodFilename
        {
            get;
            set;
        }
        // Returns the method description, and sets
        string MethodDescription
        {
            get;
            set;
        }
        // returns the number of results...
        int NumberOfResults
        {
            get;
        }

    }
}
