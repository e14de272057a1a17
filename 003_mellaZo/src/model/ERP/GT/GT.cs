/*
 * Entity Framework 6 context that exposes thirteen entity sets as DbSet properties and connects
 * with a connection string supplied by the caller. Each DbSet property is a plain wrapper over a
 * private field. Entity Framework assigns these properties through their public setters while the
 * context is being constructed, so callers can query them right after `new GT(...)`. The class is
 * partial, so more members may be declared in other files.
 */
namespace mellaZo.model.ERP.GT {
	
	
	public partial class GT : global::System.Data.Entity.DbContext {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GT" /> class.
		/// </summary>
		public GT(string connectionString) : 
				base(connectionString) {
			// The same string is also assigned directly to the underlying DbConnection, after the
			// base constructor has already taken it as a name or a connection string.
			base.Database.Connection.ConnectionString = connectionString;
		}
		
		/// <summary>
		/// Backing fields stay null until Entity Framework, or a caller, assigns the matching
		/// property.
		/// </summary>
		private global::System.Data.Entity.DbSet<sl_GrupaTw> _sl_GrupaTw;

		private global::System.Data.Entity.DbSet<sl_Magazyn> _sl_Magazyn;

		private global::System.Data.Entity.DbSet<sl_ModelTowar> _sl_ModelTowar;

		private global::System.Data.Entity.DbSet<sl_ModelTw> _sl_ModelTw;

		private global::System.Data.Entity.DbSet<tw__Towar> _tw__Towar;

		private global::System.Data.Entity.DbSet<tw_CechaTw> _tw_CechaTw;

		private global::System.Data.Entity.DbSet<tw_Cena> _tw_Cena;

		private global::System.Data.Entity.DbSet<tw_JednMiary> _tw_JednMiary;

		private global::System.Data.Entity.DbSet<tw_Komplet> _tw_Komplet;

		private global::System.Data.Entity.DbSet<tw_NarzutTw> _tw_NarzutTw;

		private global::System.Data.Entity.DbSet<tw_Parametr> _tw_Parametr;

		private global::System.Data.Entity.DbSet<tw_Stan> _tw_Stan;

		private global::System.Data.Entity.DbSet<tw_ZdjecieTw> _tw_ZdjecieTw;

		/// <summary>
		/// The public setter lets Entity Framework's set discovery fill this property. The property
		/// is virtual, so a derived context can override the accessor.
		/// </summary>
		public virtual global::System.Data.Entity.DbSet<sl_GrupaTw> sl_GrupaTw {
			get {
				return _sl_GrupaTw;
			}
			set {
				_sl_GrupaTw = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<sl_Magazyn> sl_Magazyn {
			get {
				return _sl_Magazyn;
			}
			set {
				_sl_Magazyn = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<sl_ModelTowar> sl_ModelTowar {
			get {
				return _sl_ModelTowar;
			}
			set {
				_sl_ModelTowar = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<sl_ModelTw> sl_ModelTw {
			get {
				return _sl_ModelTw;
			}
			set {
				_sl_ModelTw = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw__Towar> tw__Towar {
			get {
				return _tw__Towar;
			}
			set {
				_tw__Towar = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_CechaTw> tw_CechaTw {
			get {
				return _tw_CechaTw;
			}
			set {
				_tw_CechaTw = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_Cena> tw_Cena {
			get {
				return _tw_Cena;
			}
			set {
				_tw_Cena = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_JednMiary> tw_JednMiary {
			get {
				return _tw_JednMiary;
			}
			set {
				_tw_JednMiary = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_Komplet> tw_Komplet {
			get {
				return _tw_Komplet;
			}
			set {
				_tw_Komplet = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_NarzutTw> tw_NarzutTw {
			get {
				return _tw_NarzutTw;
			}
			set {
				_tw_NarzutTw = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_Parametr> tw_Parametr {
			get {
				return _tw_Parametr;
			}
			set {
				_tw_Parametr = value;
			}
		}
		
		public virtual global::System.Data.Entity.DbSet<tw_Stan> tw_Stan {
			get {
				return _tw_Stan;
			}
			set {
				_tw_Stan = value;
			}
		}
		
		/// <summary>
		/// The getter returns whatever the setter last stored. Reassigning it after construction
		/// replaces the set that every later query on this property sees.
		/// </summary>
		public virtual global::System.Data.Entity.DbSet<tw_ZdjecieTw> tw_ZdjecieTw {
			get {
				return _tw_ZdjecieTw;
			}
			set {
				_tw_ZdjecieTw = value;
			}
		}
	}
}
