/*
 * Defines the user account entity and attaches validation rules to it through a separate metadata
 * class, which MVC model binding checks when an account is registered.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace EadProj.Models
{
    [MetadataType(typeof(loginInfoMetaData))]
    public class loginInfo
    {
        public loginInfo()
        {
            // Starting with empty sets keeps a new account's ideas and messages non-null before
            // anything is added.
            this.ideasHubs = new HashSet<ideasHub>();
            this.messages = new HashSet<message>();
        }
    
        public string userId { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string password { get; set; }
    
        public virtual ICollection<ideasHub> ideasHubs { get; set; }
        public virtual ICollection<message> messages { get; set; }
    }


    public class loginInfoMetaData
    {
        [EmailAddress(ErrorMessage="Invalid Email")]
        [DataType(DataType.EmailAddress)]
        [Required]
        public string email { get; set; }

        /// <summary>
        /// Passwords must be 5 to 8 characters: "abcde" passes, while "abcd" and "abcdefghi" fail.
        /// </summary>
        [StringLength(8, MinimumLength = 5, ErrorMessage = "Password must be of length 5 to 8 characters!")]
        [Required]
        public string password { get; set; }

        [Required(ErrorMessage="This field is required!")]
        public string name { get; set; }
    }
}
