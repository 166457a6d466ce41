/*
 * Maps domain objects to web-service proxy types and back: every WSConvert method calls WSCopy.To,
 * which builds the target and fills it by recursive Copy calls for each member, list element and
 * nested object, pairing members by name through Key. Nothing is stored between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using ActiveResponse.Objects.Android.WSInterface.Common;
using WS = global::ActiveResponse.WSInterface.Android.phone.elnevex.com;
using ZENDATRO.Phoenix.Object.CAD;

namespace ActiveResponse.Objects.Android.WSInterface.Common
{
	/// <summary>
	/// Copies an object graph onto another type by member name (fields and properties alike, the
	/// hidden List/ArrayList of the domain lists included), into nested objects and lists.
	/// A null source member leaves the target's own initial value; a null object itself throws, as
	/// the wrapper's comments expect.
	/// </summary>
	public static class WSCopy
	{
		public static T To<T>(object v) { return (T)Copy(v ?? throw new ArgumentNullException(nameof(v)), typeof(T), null); }

		static object Copy(object v, Type t, Type item)
		{
			// A value already of the target type (or of its Nullable underlying type), such as a
			// string, is returned as it is, so source and target then share that instance.
			var u = Nullable.GetUnderlyingType(t) ?? t;
			if (v == null || u.IsInstanceOfType(v)) return v;
			// Checked before IEnumerable so that a string is never split into characters; e.g. a
			// long 42 going into a string member gives "42", and a conversion that throws yields
			// null, which leaves the member unset.
			if (v is IConvertible)
				try { return u.IsEnum ? Enum.ToObject(u, v) : Convert.ChangeType(v, u, CultureInfo.InvariantCulture); } catch { return null; }
			if (v is IEnumerable e)
			{
				// A non-generic list such as ArrayList gets its element type only from the hint
				// taken from the member's XmlArrayItem attribute.
				item = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : item;
				var l = e.Cast<object>().Select(x => Copy(x, item, null)).ToArray();
				var a = Array.CreateInstance(item, l.Length);
				Array.Copy(l, a, l.Length);
				if (t.IsArray) return a;
				var list = (IList)Activator.CreateInstance(t);
				foreach (var x in a) list.Add(x);
				return list;
			}
			var o = Activator.CreateInstance(t, true);
			var src = new Dictionary<string, MemberInfo>();
			// Properties follow fields in Members, so a property overwrites a field under the same
			// key; e.g. CFSDescr and CFSDescription both become CFSDescription, and the property
			// is the one read.
			foreach (var m in Members(v.GetType())) src[Key(m.Name)] = m;
			foreach (var m in Members(t))
			{
				MemberInfo s;
				object y = src.TryGetValue(Key(m.Name), out s) ? Copy(s is FieldInfo sf ? sf.GetValue(v) : ((PropertyInfo)s).GetValue(v), m is FieldInfo tf ? tf.FieldType : ((PropertyInfo)m).PropertyType, m.GetCustomAttribute<XmlArrayItemAttribute>()?.Type) : null;
				if (y == null) continue;
				if (m is FieldInfo f) f.SetValue(o, y); else ((PropertyInfo)m).SetValue(o, y);
			}
			return o;
		}

		static IEnumerable<MemberInfo> Members(Type t)
		{
			// Counts only public fields and the non-public, non-array list fields of the domain
			// list classes, plus public read/write properties that are not indexers.
			return t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where(f => f.IsPublic || typeof(IList).IsAssignableFrom(f.FieldType) && !f.FieldType.IsArray).Cast<MemberInfo>()
				.Concat(t.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0));
		}

		/// <summary>The CFS description is CFSDescr (CADStack) and CFSDesc (CADUnit) here, CFSDescription on the wire.</summary>
		static string Key(string n) { return n == "CFSDescr" || n == "CFSDesc" ? "CFSDescription" : n; }
	}
}

namespace ActiveResponse.Objects.Android.WSInterface
{
	public static class WSConvert
	{
		public static WS.DeviceClientInfo ConvertToWS(this ZENDATRO.Global.ClientContext.DeviceClientInfo o) { return WSCopy.To<WS.DeviceClientInfo>(o); }
		public static WS.ClientInfo ConvertToWS(this ZENDATRO.Global.ClientContext.ClientInfo o) { return WSCopy.To<WS.ClientInfo>(o); }
		public static WS.CADRespondingFF ConvertToWS(this CADRespondingFF o) { return WSCopy.To<WS.CADRespondingFF>(o); }
		public static LogOnResponse ConvertToDomain(this WS.LogOnResponse o) { return WSCopy.To<LogOnResponse>(o); }
		public static CADStackList ConvertToDomain(this WS.CADStackList o) { return WSCopy.To<CADStackList>(o); }
		public static CADIncInfoList ConvertToDomain(this WS.CADIncInfoList o) { return WSCopy.To<CADIncInfoList>(o); }
	}
}
