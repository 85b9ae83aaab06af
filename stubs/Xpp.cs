// Stand-in for the application server's X++ runtime: its exception, the object base that hands out
// the current request's infolog, and the collection conversions.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;

    public class XppException : Exception
    {
        public XppException(string message) : base(message)
        {
        }
    }

    public partial class XppObjectBase
    {
        /// <summary>Slot 1 holds the infolog of the current request.</summary>
        public static object LoadVar4(int slot)
        {
            return global::Dynamics.Ax.Application.StandIn.Request.Current.Infolog;
        }
    }

    /// <summary>The X++ base types that a collection holds.</summary>
    public enum Types
    {
        String,
        Class
    }

    /// <summary>An X++ list: an ordered collection of values of one base type.</summary>
    public class List
    {
        public readonly Types ItemType;
        public readonly System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();

        public List(Types itemType)
        {
            ItemType = itemType;
        }

        public static System.Collections.Generic.List<T> XppCollectionToDotNetCollection<T>(List list)
        {
            return list == null ? null : list.Items.ConvertAll(item => (T)item);
        }

        public static List DotNetCollectionToXppCollection<T>(IEnumerable<T> collection, Types itemType)
        {
            if (collection == null)
            {
                return null;
            }
            List list = new List(itemType);
            foreach (T item in collection)
            {
                list.Items.Add(item);
            }
            return list;
        }
    }
}
