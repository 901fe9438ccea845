/*
 * Holds a username and password that the constructor sets together and that can be changed
 * afterwards.
 */
namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public class AutenticazioneCloud
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public AutenticazioneCloud(string username, string password)
        {
            this.Username = username;
            this.Password = password;
        }
    }
}
