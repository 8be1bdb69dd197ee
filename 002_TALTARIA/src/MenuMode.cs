/*
 * MenuMode.MainMenu is a static dictionary shared by all code that maps a string key to a
 * MainMenuMode. Each entry holds seven boolean flags, one each for add, modify, delete, search,
 * cancel, close and save. The entries are data contracts, so the flags serialize through their
 * DataMember properties.
 */
using System.Collections.Generic;

namespace TALTARIA
{
    public class MenuMode
    {
        /// <summary>
        /// Uses the default ordinal comparer, so keys that differ in case are separate entries.
        /// Reading a missing key through the indexer throws KeyNotFoundException, so TryGetValue or
        /// ContainsKey is needed for keys that may be absent.
        /// </summary>
        public static Dictionary<string,MainMenuMode> MainMenu = new Dictionary<string,MainMenuMode>();

    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class MainMenuMode
    {
        /// <summary>
        /// Every flag defaults to false, so a new MainMenuMode reads false for all seven actions
        /// until each one is set.
        /// </summary>
        private bool _add;
        private bool _modify;
        private bool _delete;
        private bool _search;
        private bool _cancel;
        private bool _close;
        private bool _save;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Add
        {
            get { return _add; }
            set { _add = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modify
        {
            get { return _modify; }
            set { _modify = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Delete
        {
            get { return _delete; }
            set { _delete = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Search
        {
            get { return _search; }
            set { _search = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Close
        {
            get { return _close; }
            set { _close = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Save
        {
            get { return _save; }
            set { _save = value; }
        }
    }
}
