/*
 * Entity Framework entity that a large part of the model hangs from. One sklepy row owns
 * collections of eighteen related entity types, such as dystrybutor_order, produkty,
 * sklepy_ustawienia and wykluczenia. Each collection is a virtual ICollection filled with an empty
 * HashSet by the constructor, so child entities can be attached to a new sklepy before it is
 * saved.
 */
namespace mellaZo.model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    /// <summary>
    /// The Table attribute fixes the table name to sklepy instead of the name EF's convention would
    /// derive. The other entities shown here rely on that convention.
    /// </summary>
    [Table("sklepy")]
    public class sklepy
    {
        /// <summary>
        /// Every collection starts empty rather than null, so code such as shop.produkty.Add(p)
        /// works on a newly constructed instance without a null check.
        /// </summary>
        public sklepy()
        {
            this.dystrybutor_order = new HashSet<dystrybutor_order>();
            this.dystrybutor_pole = new HashSet<dystrybutor_pole>();
            this.dystrybutor_sklep = new HashSet<dystrybutor_sklep>();
            this.dystrybutor_status = new HashSet<dystrybutor_status>();
            this.EventLog = new HashSet<EventLog>();
            this.images = new HashSet<images>();
            this.kategorie = new HashSet<kategorie>();
            this.marza = new HashSet<marza>();
            this.marza_szablon = new HashSet<marza_szablon>();
            this.parametry = new HashSet<parametry>();
            this.pliki = new HashSet<pliki>();
            this.producent = new HashSet<producent>();
            this.produkty = new HashSet<produkty>();
            this.produkty_sklep = new HashSet<produkty_sklep>();
            this.sklepy_ustawienia = new HashSet<sklepy_ustawienia>();
            this.sl_sklep_status = new HashSet<sl_sklep_status>();
            this.wielkosci = new HashSet<wielkosci>();
            this.wykluczenia = new HashSet<wykluczenia>();
        }
    
        /// <summary>
        /// By EF code-first convention an int key like s_Id is treated as a database identity
        /// column, so its value is assigned on insert.
        /// </summary>
        [Key]
        public int s_Id { get; set; }
        [StringLength(50)]
        public string s_Nazwa { get; set; }
        public Nullable<bool> s_Default { get; set; }
        [StringLength(255)]
        public string s_Webserwis { get; set; }
        public Nullable<int> s_IdFirmy { get; set; }
        [StringLength(50)]
        public string s_NazwaFirmy { get; set; }
    
        /// <summary>
        /// Because these navigation collections are virtual, EF can substitute lazy-loading
        /// proxies. With lazy loading enabled, the first read of a collection can issue a database
        /// query.
        /// </summary>
        public virtual ICollection<dystrybutor_order> dystrybutor_order { get; set; }
        public virtual ICollection<dystrybutor_pole> dystrybutor_pole { get; set; }
        public virtual ICollection<dystrybutor_sklep> dystrybutor_sklep { get; set; }
        public virtual ICollection<dystrybutor_status> dystrybutor_status { get; set; }
        public virtual ICollection<EventLog> EventLog { get; set; }
        public virtual ICollection<images> images { get; set; }
        public virtual ICollection<kategorie> kategorie { get; set; }
        public virtual ICollection<marza> marza { get; set; }
        public virtual ICollection<marza_szablon> marza_szablon { get; set; }
        public virtual ICollection<parametry> parametry { get; set; }
        public virtual ICollection<pliki> pliki { get; set; }
        public virtual ICollection<producent> producent { get; set; }
        public virtual ICollection<produkty> produkty { get; set; }
        public virtual ICollection<produkty_sklep> produkty_sklep { get; set; }
        public virtual ICollection<sklepy_ustawienia> sklepy_ustawienia { get; set; }
        public virtual ICollection<sl_sklep_status> sl_sklep_status { get; set; }
        public virtual ICollection<wielkosci> wielkosci { get; set; }
        public virtual ICollection<wykluczenia> wykluczenia { get; set; }
    }
}
