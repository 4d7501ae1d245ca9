/*
 * Carries a QuickBooks reference as a JSON object with only value and name, while the reference
 * type and local id and reference are never serialized. Off the server an empty value or name is
 * left out of the payload; on the server both are always written.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	/// <summary>
	/// Reference object sent as {value, name}. ReferenceType and the Pelratia fields are local
	/// only.
	/// </summary>
	public class AccountReference
	{
		[JsonIgnore]
		public AccountReferenceType ReferenceType { get; set; }
		[JsonIgnore]
		public long PelratiaId { get; set; }
		[JsonIgnore]
		public string PelratiaReference { get; set; }
		[JsonProperty(PropertyName = "value")]
		public string Value { get; set; }
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		#region Constructors

		public AccountReference()
		{
			Value = "";
			Name = "";
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Json.NET calls these by naming convention, so off the server Value "" drops the value
		/// key entirely.
		/// </summary>
		public bool ShouldSerializeValue()
		{
			if (Core.Application.IsRunningOnServer())
				return true;

			return !string.IsNullOrEmpty(Value);
		}

		public bool ShouldSerializeName()
		{
			if (Core.Application.IsRunningOnServer())
				return true;
			
			return !string.IsNullOrEmpty(Name);
		}

		#endregion

	}
}
