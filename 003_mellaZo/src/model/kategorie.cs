/*
 * Maps rows of the kategorie table. Each row has an int key, optional kat_Sklep and
 * kat_Dystrybutor values, a symbol and name, parent and level numbers, several decimal kat_Marza
 * fields, export and mapping settings, and timestamps. Five child collections link it to related
 * rows, and navigations lead to sklepy and sl_dystrybutor.
 */
namespace mellaZo.model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("kategorie")]
    public class kategorie
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so code can call Add on a new kategorie
        /// without a null check. HashSet also ignores adding the same object twice.
        /// </summary>
        public kategorie()
        {
            kategorie_Marza = new HashSet<kategorie_Marza>();
            kategorie_Sklepu = new HashSet<kategorie_Sklepu>();
            log_kategorie = new HashSet<log_kategorie>();
            marza_szablon = new HashSet<marza_szablon>();
            produkty_Kategoria = new HashSet<produkty_Kategoria>();
        }

        [Key]
        public int kat_Id { get; set; }

        public int? kat_Sklep { get; set; }

        public int? kat_Dystrybutor { get; set; }

        [StringLength(50)]
        public string kat_Symbol { get; set; }

        [StringLength(255)]
        public string kat_Nazwa { get; set; }

        /// <summary>
        /// kat_Rodzic and kat_Poziom are plain nullable ints; no navigation or check here links
        /// them to another kategorie row.
        /// </summary>
        public int? kat_Rodzic { get; set; }

        public int? kat_Poziom { get; set; }

        public decimal? kat_Marza { get; set; }

        public decimal? kat_Marza3 { get; set; }

        public decimal? kat_Marza4 { get; set; }

        public decimal? kat_Marza5 { get; set; }

        public bool? kat_Eksport { get; set; }

        public int? kat_Mapa { get; set; }

        public decimal? kat_Waga { get; set; }

        public DateTime? kat_Dodanie { get; set; }

        public DateTime? kat_Modyfikacja { get; set; }

        public bool? kat_PodProducent { get; set; }

        /// <summary>
        /// This is the only non-nullable decimal, so it is 0 on a new instance and its column
        /// cannot hold null, unlike kat_Marza through kat_Marza5.
        /// </summary>
        public decimal kat_MarzaHurt { get; set; }

        public int? kat_MapaProwizja { get; set; }

        public bool? kat_MarzaKwotowa { get; set; }

        public int? kat_Cecha { get; set; }

        public virtual sl_dystrybutor sl_dystrybutor { get; set; }

        public virtual ICollection<kategorie_Marza> kategorie_Marza { get; set; }

        public virtual ICollection<kategorie_Sklepu> kategorie_Sklepu { get; set; }

        public virtual sklepy sklepy { get; set; }

        public virtual ICollection<log_kategorie> log_kategorie { get; set; }

        public virtual ICollection<marza_szablon> marza_szablon { get; set; }

        public virtual ICollection<produkty_Kategoria> produkty_Kategoria { get; set; }
    }
}
