/*
 * Admin credentials, where Password holds a Crypto hash rather than plain text.
 */
namespace eadPRoj.Models
{
    public class Admin
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
