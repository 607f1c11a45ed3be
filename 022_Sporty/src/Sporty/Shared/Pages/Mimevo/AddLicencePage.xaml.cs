/*
 * Declares two plain data shapes for XML: Affiliation holds a link and a data string, and
 * MIMEVOMessage holds an error flag with message and title text, each bound to a fixed root
 * element name.
 */
using Acr.UserDialogs;
using FFImageLoading.Forms;
using Sporty.Api.Mimevo.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;
using Microsoft.Maui.Controls;


namespace Sporty.Shared.Pages.Mimevo
{
    [System.Xml.Serialization.XmlRootAttribute("Affiliation", Namespace = "", IsNullable = false)]
    public class Affiliation {
        public string link { get; set; }

        public string data { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace = "", IsNullable = false)]
    public class MIMEVOMessage {
        /// <summary>
        /// XmlSerializer maps these public fields, like the properties above, to child elements
        /// with the exact lowercase names declared.
        /// </summary>
        public bool error;
        public string message;
        public string title;
    }

}
