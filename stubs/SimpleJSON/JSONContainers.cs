// Stand-in for SimpleJSON, which no registry serves here, written from the game's calls: JSONObject (keys kept in
// insertion order) and JSONArray.
using System.Collections.Generic;
using System.Text;

namespace SimpleJSON
{
    public class JSONObject : JSONNode
    {
        readonly List<KeyValuePair<string, JSONNode>> items = new List<KeyValuePair<string, JSONNode>>();
        readonly Dictionary<string, int> indexOf = new Dictionary<string, int>();

        public JSONObject()
        {
        }

        public override JSONNode this[string aKey]
        {
            get
            {
                int i;
                // A missing key gives Missing here, whereas SimpleJSON returns a lazy node that
                // adds the key to this object once a value is assigned to it.
                return aKey != null && indexOf.TryGetValue(aKey, out i) ? items[i].Value : Missing;
            }
            set
            {
                JSONNode node = value is null ? JSONNull.Instance : value;
                int i;
                if (indexOf.TryGetValue(aKey, out i))
                {
                    items[i] = new KeyValuePair<string, JSONNode>(aKey, node);
                }
                else
                {
                    indexOf.Add(aKey, items.Count);
                    items.Add(new KeyValuePair<string, JSONNode>(aKey, node));
                }
            }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public void Add(string aKey, JSONNode aItem)
        {
            this[aKey] = aItem;
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append('{');
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                WriteString(sb, items[i].Key);
                sb.Append(':');
                items[i].Value.WriteTo(sb);
            }
            sb.Append('}');
        }
    }

    public class JSONArray : JSONNode
    {
        readonly List<JSONNode> items = new List<JSONNode>();

        public JSONArray()
        {
        }

        /// <summary>
        /// There is only a getter here; SimpleJSON's JSONArray indexer also sets, and adds the
        /// value when the index is out of range.
        /// </summary>
        public override JSONNode this[int aIndex]
        {
            get { return aIndex >= 0 && aIndex < items.Count ? items[aIndex] : Missing; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public void Add(JSONNode aItem)
        {
            items.Add(aItem is null ? JSONNull.Instance : aItem);
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                items[i].WriteTo(sb);
            }
            sb.Append(']');
        }
    }
}
