// Stand-in for Codeplex.Data.DynamicJson, which NuGet here does not serve: only what this
// library calls, with the parsing handed to System.Text.Json.
using System.Dynamic;
using System.Text.Json;

namespace Codeplex.Data
{
	public class DynamicJson : DynamicObject
	{
		private readonly JsonElement element;

		private DynamicJson(JsonElement element)
		{
			this.element = element;
		}

		public static dynamic Parse(string json)
		{
			return ToValue(JsonElement.Parse(json));
		}

		// An object stays dynamic, a number is a decimal so that 19-digit ids keep every digit.
		private static object ToValue(JsonElement value)
		{
			if (value.ValueKind == JsonValueKind.Object) return new DynamicJson(value);
			if (value.ValueKind == JsonValueKind.Number) return value.GetDecimal();
			return value.GetString();
		}

		// A missing key fails the look-up, so the caller gets the binder's exception.
		public override bool TryGetMember(GetMemberBinder binder, out object result)
		{
			JsonElement value;
			var found = element.TryGetProperty(binder.Name, out value);
			result = found ? ToValue(value) : null;
			return found;
		}

		// Calling a member as a method answers whether that key exists.
		public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
		{
			JsonElement value;
			result = element.TryGetProperty(binder.Name, out value);
			return true;
		}
	}
}
