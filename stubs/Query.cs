// Stand-in for the application server: the query metadata that a client sends, the conversions
// between it and the application's queries (through a handle per query name), and the X++ array.
namespace Microsoft.Dynamics.AX.Framework.Services.Metadata.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>A query as the client names it: its name and the tables of its data sources.</summary>
    [DataContract]
    public class QueryMetadata
    {
        [DataMember] public string Name;
        [DataMember] public List<string> DataSources;
    }
}

namespace Microsoft.Dynamics.AX.Framework.Services
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.AX.Framework.Services.Metadata.Contracts;

    public static partial class Helper
    {
        /// <summary>The queries converted so far, the latest of each name; a handle is a place in the list, from 1.</summary>
        private static readonly List<QueryMetadata> Queries = new List<QueryMetadata>();

        /// <summary>The handle of the application query made from the metadata (null stays zero).</summary>
        public static IntPtr GetXppQueryFromQueryMetadata(QueryMetadata metadata)
        {
            if (metadata == null)
            {
                return IntPtr.Zero;
            }
            int index = Queries.FindIndex(query => query.Name == metadata.Name);
            if (index < 0)
            {
                Queries.Add(metadata);
                index = Queries.Count - 1;
            }
            Queries[index] = metadata;
            return new IntPtr(index + 1);
        }

        /// <summary>The metadata of the query with that handle; an unknown handle gives null.</summary>
        public static QueryMetadata GetQueryMetadataFromXppQuery(IntPtr query)
        {
            int index = query.ToInt32() - 1;
            return index < 0 || index >= Queries.Count ? null : Queries[index];
        }
    }
}

namespace Dynamics.Ax.Application
{
    using System;
    using Microsoft.Dynamics.AX.Framework.Services;
    using Microsoft.Dynamics.AX.Framework.Services.Metadata.Contracts;

    /// <summary>An application query, made from the handle that the query conversion hands out.</summary>
    public class Query : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        public readonly QueryMetadata Metadata;

        public Query(IntPtr query)
        {
            Handle = query;
            Metadata = Helper.GetQueryMetadataFromXppQuery(query);
        }

        public override string ToString()
        {
            return Metadata == null ? "null" : Metadata.Name;
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;

    public partial class XppObjectBase
    {
        /// <summary>The object's handle in the runtime.</summary>
        protected IntPtr Handle;

        public IntPtr GetIntPtr()
        {
            return Handle;
        }
    }

    /// <summary>An X++ array: values of one base type, converted as a list is.</summary>
    public class Array : List
    {
        public Array(Types itemType) : base(itemType)
        {
        }
    }
}
