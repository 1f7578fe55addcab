// Stand-in for SimpleJSON, which no registry serves here, written from the game's calls: the value nodes behind
// the implicit conversions (string, number, bool) and the null node that missing keys read as.
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    internal sealed class JSONString : JSONNode
    {
        readonly string value;

        public JSONString(string value)
        {
            this.value = value;
        }

        // Numbers saved as text (ToString("F5")) read back as numbers; text that is no number reads as 0.
        internal override double NumberValue
        {
            get
            {
                double d;
                return double.TryParse(value, NumberStyles.Float, Inv, out d) ? d : 0;
            }
        }

        internal override float FloatValue
        {
            get
            {
                float f;
                return float.TryParse(value, NumberStyles.Float, Inv, out f) ? f : 0f;
            }
        }

        internal override bool BoolValue
        {
            get
            {
                bool b;
                return bool.TryParse(value, out b) ? b : NumberValue != 0;
            }
        }

        internal override string StringValue
        {
            get { return value; }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            WriteString(sb, value);
        }
    }

    internal sealed class JSONNumber : JSONNode
    {
        readonly double value;

        public JSONNumber(double value)
        {
            this.value = value;
        }

        internal override double NumberValue
        {
            get { return value; }
        }

        // Shortest round-trip text: 1005 -> "1005", 12.345 -> "12.345".
        internal override string StringValue
        {
            get { return value.ToString("R", Inv); }
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        internal override void WriteTo(StringBuilder sb)
        {
            if (double.IsFinite(value))
            {
                sb.Append(StringValue);
            }
            else
            {
                // JSON has no NaN/Infinity: written as text, which reads back as the same number.
                WriteString(sb, StringValue);
            }
        }
    }

    internal sealed class JSONBool : JSONNode
    {
        readonly bool value;

        public JSONBool(bool value)
        {
            this.value = value;
        }

        internal override double NumberValue
        {
            get { return value ? 1 : 0; }
        }

        internal override bool BoolValue
        {
            get { return value; }
        }

        internal override string StringValue
        {
            get { return value ? "true" : "false"; }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append(StringValue);
        }
    }

    // JSON null, and what a missing key or index reads as: equal to null, converts to 0 / false / null.
    internal sealed class JSONNull : JSONNode
    {
        internal static readonly JSONNull Instance = new JSONNull();

        JSONNull()
        {
        }

        internal override bool IsNullLike
        {
            get { return true; }
        }

        internal override string StringValue
        {
            get { return null; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append("null");
        }
    }
}
