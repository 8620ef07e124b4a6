/*
 * Mobile entity used as the model of the listing views and serialized by the JSON search actions.
 * Company is a plain text field, C_Id is the nullable foreign key, and Company1 is the related
 * entity. The constructor starts Carts as an empty set.
 */
namespace eadPRoj.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public class Mobile
    {
        public Mobile()
        {
            this.Carts = new HashSet<Cart>();
        }
        public int Mob_Id { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Status { get; set; }
        public Nullable<int> Price { get; set; }
        public Nullable<double> Screen { get; set; }
        public Nullable<int> RAM { get; set; }
        public Nullable<int> SIM { get; set; }
        public string Processor { get; set; }
        public string Path { get; set; }
        public Nullable<int> C_Id { get; set; }

        /// <summary>
        /// ScriptIgnore keeps the JavaScriptSerializer behind Json() from following Carts and
        /// Company1. That avoids pulling in related rows and looping back through Cart.Mobile.
        /// </summary>
        [ScriptIgnore]
        public ICollection<Cart> Carts { get; set; }
        [ScriptIgnore]
        public Company Company1 { get; set; }
    }
}
