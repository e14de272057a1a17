/*
 * Message classes for a SOAP web service in the urn:StWebApi namespace. They cover adding,
 * reading, counting and deleting availability records, and removing or assigning a product's
 * category. Request classes carry a session hash and culture plus per-operation values, and each
 * response class carries one result value. Every class is a standalone property bag: its setters
 * store the value as given and raise PropertyChanged. The only thing the classes share is the
 * index into ProtectedStrings.StringTable used to get each property's name. The parameterless
 * constructors let XmlSerializer create instances while reading or writing messages.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;
namespace calbetro.WSDL.SoteProduct
{
	/// <summary>
	/// Request naming one availability record by its id, sent with the session hash and culture.
	/// DebuggerStepThrough makes the debugger step over these accessors instead of into them.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class GetAvailability : INotifyPropertyChanged
	{
		/// <summary>
		/// The setter never checks whether the value changed, so assigning the same string twice
		/// raises PropertyChanged twice. Every _session_hash setter in these classes looks up its
		/// name with index 0, so a change to that index must be made in all of them.
		/// </summary>
		public string _session_hash
		{
			get
			{
				return this._session_hashField;
			}
			set
			{
				this._session_hashField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(0));
			}
		}

		/// <summary>
		/// Index 30 supplies the name for every _culture setter in these classes and must stay the
		/// same across them.
		/// </summary>
		public string _culture
		{
			get
			{
				return this._cultureField;
			}
			set
			{
				this._cultureField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(30));
			}
		}

		/// <summary>
		/// DataType "integer" makes XmlSerializer write this string as xsd:integer, which has no
		/// fixed range. The text should be a plain integer such as "42". Index 118 is shared by
		/// every id property here.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(118));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The handler is copied to a local before the null test so an unsubscribe on another
		/// thread between the test and the call cannot leave a null delegate to invoke. With no
		/// subscribers, nothing happens.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to build this type when reading a
		/// message. RuntimeProtection.Initializer.Run is called before any property can be set, so
		/// an exception from it also surfaces during deserialization.
		/// </summary>
		public GetAvailability()
		{
			RuntimeProtection.Initializer.Run();
		}

		/// <summary>
		/// All string backing fields start as null and stay null until their setter runs; no setter
		/// validates or trims its value.
		/// </summary>
		private string _session_hashField;

		private string _cultureField;

		private string idField;
	}
	/// <summary>
	/// Reply to DeleteAvailability, holding one integer-typed value in _delete.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class DeleteAvailabilityResponse : INotifyPropertyChanged
	{
		/// <summary>
		/// Kept as a string because xsd:integer is unbounded. Index 242 is shared with
		/// RemoveProductFromCategoryResponse._delete.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string _delete
		{
			get
			{
				return this._deleteField;
			}
			set
			{
				this._deleteField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(242));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DeleteAvailabilityResponse()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _deleteField;
	}
	/// <summary>
	/// Same fields as GetAvailability; only the class, and so the SOAP type name, differs, and that
	/// name selects the operation.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class DeleteAvailability : INotifyPropertyChanged
	{
		public string _session_hash
		{
			get
			{
				return this._session_hashField;
			}
			set
			{
				this._session_hashField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(0));
			}
		}

		public string _culture
		{
			get
			{
				return this._cultureField;
			}
			set
			{
				this._cultureField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(30));
			}
		}

		/// <summary>
		/// Identifies the record to delete; it uses the same integer-text rule as
		/// GetAvailability.id.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(118));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DeleteAvailability()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _session_hashField;

		private string _cultureField;

		private string idField;
	}
	/// <summary>
	/// Reply to CountAvailability, holding the total as integer text.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class CountAvailabilityResponse : INotifyPropertyChanged
	{
		/// <summary>
		/// int.Parse would overflow for any value above 2147483647, so a caller converting this
		/// should use a wider type or check the result.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string _count
		{
			get
			{
				return this._countField;
			}
			set
			{
				this._countField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(260));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CountAvailabilityResponse()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _countField;
	}
	/// <summary>
	/// Carries only the session hash and culture, with no filter field, so the count it asks for is
	/// not narrowed by anything in this message.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class CountAvailability : INotifyPropertyChanged
	{
		public string _session_hash
		{
			get
			{
				return this._session_hashField;
			}
			set
			{
				this._session_hashField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(0));
			}
		}

		public string _culture
		{
			get
			{
				return this._cultureField;
			}
			set
			{
				this._cultureField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(30));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CountAvailability()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _session_hashField;

		private string _cultureField;
	}
	/// <summary>
	/// Reply to AddAvailability; id holds the identifier as integer text.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class AddAvailabilityResponse : INotifyPropertyChanged
	{
		/// <summary>
		/// Uses index 118, the same as the request-side id properties.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(118));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public AddAvailabilityResponse()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string idField;
	}
	/// <summary>
	/// Request creating an availability entry from a name and a stock threshold.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class AddAvailability : INotifyPropertyChanged
	{
		public string _session_hash
		{
			get
			{
				return this._session_hashField;
			}
			set
			{
				this._session_hashField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(0));
			}
		}

		public string _culture
		{
			get
			{
				return this._cultureField;
			}
			set
			{
				this._cultureField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(30));
			}
		}

		/// <summary>
		/// Index 338 is used only by this property among these classes; any string, including null,
		/// is stored unchanged.
		/// </summary>
		public string availability_name
		{
			get
			{
				return this.availability_nameField;
			}
			set
			{
				this.availability_nameField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(338));
			}
		}

		/// <summary>
		/// Unlike the id fields, this has no DataType, so it is written as xsd:double. It is a
		/// value type, so an unset value stays 0.0 and cannot be told apart from an explicit zero.
		/// </summary>
		public double stock_from
		{
			get
			{
				return this.stock_fromField;
			}
			set
			{
				this.stock_fromField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(376));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public AddAvailability()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _session_hashField;

		private string _cultureField;

		private string availability_nameField;

		/// <summary>
		/// Defaults to 0.0 when the object is constructed.
		/// </summary>
		private double stock_fromField;
	}
	/// <summary>
	/// Reply to RemoveProductFromCategory; its shape matches DeleteAvailabilityResponse, including
	/// the index 242 name lookup.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class RemoveProductFromCategoryResponse : INotifyPropertyChanged
	{
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string _delete
		{
			get
			{
				return this._deleteField;
			}
			set
			{
				this._deleteField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(242));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public RemoveProductFromCategoryResponse()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _deleteField;
	}
	/// <summary>
	/// Request linking a product id and a category id; both travel as xsd:integer text.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class RemoveProductFromCategory : INotifyPropertyChanged
	{
		public string _session_hash
		{
			get
			{
				return this._session_hashField;
			}
			set
			{
				this._session_hashField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(0));
			}
		}

		public string _culture
		{
			get
			{
				return this._cultureField;
			}
			set
			{
				this._cultureField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(30));
			}
		}

		/// <summary>
		/// The product side of the pair, using the shared id index 118.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(118));
			}
		}

		/// <summary>
		/// Index 768 is used only by this property among these classes; the value must be integer
		/// text like id.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string category_id
		{
			get
			{
				return this.category_idField;
			}
			set
			{
				this.category_idField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(768));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public RemoveProductFromCategory()
		{
			RuntimeProtection.Initializer.Run();
		}

		private string _session_hashField;

		private string _cultureField;

		private string idField;

		private string category_idField;
	}
	/// <summary>
	/// Reply to the category assignment, holding one integer-typed value in _update.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[global::System.Xml.Serialization.SoapType(Namespace = "urn:StWebApi")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class AssignProductToCategoryResponse : INotifyPropertyChanged
	{
		/// <summary>
		/// Index 100 supplies this property's name; like the other integer fields, the string is
		/// not parsed or checked here.
		/// </summary>
		[global::System.Xml.Serialization.SoapElement(DataType = "integer")]
		public string _update
		{
			get
			{
				return this._updateField;
			}
			set
			{
				this._updateField = value;
				this.RaisePropertyChanged(ProtectedStrings.StringTable.Get(100));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public AssignProductToCategoryResponse()
		{
			RuntimeProtection.Initializer.Run();
		}

		/// <summary>
		/// Null until the serializer or a caller sets _update.
		/// </summary>
		private string _updateField;
	}
}
