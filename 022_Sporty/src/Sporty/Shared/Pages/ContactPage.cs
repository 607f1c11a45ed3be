/*
 * Shows an organisation's contact details as tappable rows for name, email and up to two phone
 * numbers, plus a map pin when coordinates are set. The constructor resolves the contact and
 * organisation services from the service locator, shows the loading indicator, then starts Load
 * without awaiting it. Load fetches the contact, builds the rows and map, and only then swaps the
 * finished layout in as Content. A size-change handler switches the outer stack between
 * side-by-side and stacked layouts, working on the _stack field that Load assigns.
 */
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Sporty.Shared.Controls;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Map = Xamarin.Forms.Maps.Map;

namespace Sporty.Shared.Pages
{
    public class ContactPage : SportyPage
    {
        /// <summary>
        /// Load assigns this before its first await, so it is already set by the time the
        /// constructor returns.
        /// </summary>
        StackLayout _stack;
        readonly IContactService _contactService;
        readonly IOrganisationService _organisationService;

        public ContactPage()
        {
            Title = "Contact";

            _contactService = ServiceLocator.Current.GetInstance<IContactService>();
            _organisationService = ServiceLocator.Current.GetInstance<IOrganisationService>();
            IsBusy = true;
            Content = LoadingIndicator;

            SizeChanged += ContactPage_SizeChanged;

            // Load is async void, so the constructor returns while the contact fetch is still
            // pending and the page keeps showing the loading indicator until Load finishes.
            Load();
        }

        private void ContactPage_SizeChanged(object sender, EventArgs e)
        {
            // In landscape the contact rows and the map sit next to each other; in portrait the
            // map goes below the rows.
            _stack.Orientation = IsLandScape ? StackOrientation.Horizontal : StackOrientation.Vertical;
        }

        async void Load()
        {
            _stack = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Vertical, Spacing=0 };
            var organisationName = _organisationService.GetActiveOrganisation().TitleOrName;

            StackLayout stackcontact;

            var contact = await _contactService.GetContactAsync(GetActiveOrganisationId(), true);

            stackcontact = new StackLayout { Padding = 0, Spacing=0 };

            stackcontact.Children.Add(new ContactDetailItemStack(contact.ContactName, "fa-user"));
            stackcontact.Children.Add(new Line());

            // Each optional row is added only when its value is non-null, so an empty string still
            // gets a row.
            if (contact.EmailAddress != null)
            {
                stackcontact.Children.Add(new ContactDetailItemStack(contact.EmailAddress, "fa-envelope",
                    async (o, args) =>
                    {
                        try
                        {
                            var message = new EmailMessage
                            {
                                To = new List<string> { contact.EmailAddress }
                            };
                            await Email.ComposeAsync(message);
                        }
                        catch (Exception)
                        {
                            await DisplayAlert("Oops", "Sorry you do not have email setup on this device", "OK");
                        }
                    }));
                stackcontact.Children.Add(new Line());
            }

            if (contact.PhoneOne != null)
            {
                stackcontact.Children.Add(new ContactDetailItemStack(contact.PhoneOne, "fa-phone-square",
                    (o, args) =>
                    {
                        try
                        {
                            PhoneDialer.Open(contact.PhoneOne);
                        }
                        catch (ArgumentNullException)
                        {
                            DisplayAlert("Oops", "This is not a valid phone number.", "OK");
                        }
                        catch (Exception)
                        {
                            DisplayAlert("Oops", "Sorry this device is not able to make calls.", "OK");
                        }
                    }));
                stackcontact.Children.Add(new Line());
            }

            // No separator Line follows this row because it is always the last one in the list.
            if (contact.PhoneTwo != null)
            {
                stackcontact.Children.Add(new ContactDetailItemStack(contact.PhoneTwo, "fa-phone-square",
                    (o, args) =>
                    {
                        try
                        {
                            PhoneDialer.Open(contact.PhoneTwo);
                        }
                        catch (ArgumentNullException)
                        {
                            DisplayAlert("Oops", "This is not a valid phone number.", "OK");
                        }
                        catch (Exception)
                        {
                            DisplayAlert("Oops", "Sorry this device is not able to make calls.", "OK");
                        }
                    }));
            }

            _stack.Children.Add(stackcontact);


            // A zero in either coordinate counts as unset, so a place exactly on the equator or
            // prime meridian gets no map.
            if (contact.Latitude != 0 && contact.Longitude != 0)
            {
                var position = new Position(contact.Latitude, contact.Longitude);
                var pin = new Pin
                {
                    Label = organisationName,
                    Address = contact.Address,
                    Position = position
                };
                // Centres on the pin with a 0.3 mile radius so the surrounding streets stay
                // visible.
                var map = new Map(MapSpan.FromCenterAndRadius(position, Distance.FromMiles(.3)))
                {
                    IsShowingUser = false,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Pins = { pin }
                };

                _stack.Children.Add(map);
            }

            // Content changes only after every row and the map are built, which replaces the
            // loading indicator shown since the constructor.
            Content = _stack;
            IsBusy = false;
        }
    }
}
