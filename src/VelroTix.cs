using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Collections.ObjectModel;


namespace VelroTix
{
    // This attribute identifies a frame plugin
	public class NorleriaPlugin : Attribute
	{
		public NorleriaPlugin() { }
	}
	// This attribute denotes the AppFrame that will be used by the system. It carries the name of the frame
	// which must be defined by the user interface plugin.
	public class AppFrame : Attribute
	{
		/// <summary>
		/// Name stays null when the parameterless constructor is used, so readers of the attribute
		/// must handle a missing frame name.
		/// </summary>
		string m_name;
		public AppFrame( string name)
		{
			m_name = name;
		}
		public AppFrame()
		{
			// Assigned explicitly even though the field already defaults to null; either way Name
			// returns null until set.
			m_name = null;
		}
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
	}	
	// This attribute denotes that the attribute is a parameter, and needs to show on the Parameter screen
	// for seting values and descriptions.
	public class ParamAttribute : Attribute 
	{	
		public ParamAttribute() {}
	}
	// This attribute denotes that the attribute is something that's persisted but its not editable by the
	//  UI system, and therefore it's not a parameter. 
	public class PersistOnlyAttribute : Attribute 
	{	
		public PersistOnlyAttribute() {}
	}
	// This attribute denotes that the attribute is something that's not in the object, but is manipulated
	//  by the object by accessing AttributeDictionary
	public class AccessOnlyAttribute : Attribute 
	{	
		public AccessOnlyAttribute() {}
	}
    public class ReportAttribute : Attribute
    {
        public ReportAttribute() { }
    }
    // A simple Event arg class that imparts the basic information for BeforeChange and AfterChange events
    public class ChangeEventArgs : EventArgs
	{
		private object m_change;
        /// <summary>
        /// Stays null when the single-argument constructor is used; only the two-argument form
        /// fills ChangeBeingMade2.
        /// </summary>
        private object m_change2;
		public ChangeEventArgs (object changeBeingMade)
		{
			m_change=changeBeingMade;
		}
        public ChangeEventArgs(object changeBeingMade,object changeBeingMade2)
        {
            m_change = changeBeingMade;
            m_change2 = changeBeingMade2;
        }
        /// <summary>
        /// Starts true, so a change goes ahead unless some handler of a Before event sets
        /// AllowChange to false.
        /// </summary>
        private bool m_allowChange = true;
        public bool AllowChange
		{
            get { return m_allowChange; }
            set { m_allowChange = value; }
		}
		public object ChangeBeingMade
		{
            get { return m_change; }
        }
        public object ChangeBeingMade2
        {
            get { return m_change2; }
        }
        /// <summary>
        /// Both ChildChangeEvent and SendingObject are never set by a constructor and stay null
        /// until a caller assigns them.
        /// </summary>
        private object m_ChildChangeEvent;
        public object ChildChangeEvent
        {
            get { return m_ChildChangeEvent; }
            set { m_ChildChangeEvent = value; }
        }
        private object m_SendingObject;
        public object SendingObject
        {
            get { return m_SendingObject; }
            set { m_SendingObject = value; }
        }
    }
	// Arg class for events that impart when an attribute is changed.
	public class AttribChangeEventArgs : EventArgs
		{
			private object m_change;
			private string m_key;
			/// <summary>
			/// TypeOfChange is a plain int with no enum bound to it here, and it defaults to 0 when
			/// never set.
			/// </summary>
			private int m_TypeOfChange;
			public AttribChangeEventArgs (object changeBeingMade)
			{
				m_change=changeBeingMade;
			}
			/// <summary>
			/// With this constructor ChangingObject and Key stay null until they are assigned.
			/// </summary>
			public AttribChangeEventArgs ()
			{
			}
			public object ChangingObject
			{
				get { return m_change;}
				set { m_change = value;}
			}
			public string Key
			{
				get { return m_key;}
				set { m_key = value;}
			}
			public int TypeOfChange
			{
				get { return m_TypeOfChange;}
				set { m_TypeOfChange = value;}
			}

		}
	// This event handler carries the AttribChangeEventAgs argument to be sent.
	public delegate void AttributeChangeHandler( object SendingParamObject, AttribChangeEventArgs e);
	// This event handler carries the ChangeEventArgs argument to be sent.
	public delegate void ContainerEventHandler (object SendingContainer, ChangeEventArgs e );

	// This class wraps a list of IDataHolder in a readonly collection.
	public class DataHolderCollection : ReadOnlyCollection<IDataHolder>
	{
		/// <summary>
		/// ReadOnlyCollection wraps the given list rather than copying it, so later changes to that
		/// list show through this view.
		/// </summary>
		public DataHolderCollection (IList<IDataHolder> AllTheDataTheListWillEverHold ): base (AllTheDataTheListWillEverHold) {}
	}

    public class DataCollection : ReadOnlyCollection<object>
    {
        /// <summary>
        /// Wraps the list as a read-only view in the same way as DataHolderCollection, without
        /// copying it.
        /// </summary>
        public DataCollection(IList<object> AllTheDataTheListWillEverHold)
            : base(AllTheDataTheListWillEverHold) { }
    }

    public class DigitalSignatureConsts
    {
        // Please don't change, should be hard coded in every plug-ins
        public const string KeyContainerName = "Brimerel{2081B833-592E-4d90-AE53-C2FD0FAE77C3}";
    }

    // Event arg class that wraps another event and tells whether it has been handled
    public class NorleriaEventArgs : EventArgs
    {
        /// <summary>
        /// Public fields rather than properties; Handled starts false, and any receiver may set it
        /// to stop further handling.
        /// </summary>
        public EventArgs InnerEvent;
        public bool Handled;
        public NorleriaEventArgs(EventArgs e)
        {
            InnerEvent = e;
        }
    }
}
