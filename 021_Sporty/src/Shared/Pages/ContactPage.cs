/*
 * Shows contact details for the active organisation, plus a map when coordinates are set. The
 * constructor resolves its services from a global service locator, shows an activity indicator and
 * starts an async load. The load builds a stack of detail rows and an optional map, then replaces
 * the page content with it. Tapping the email or phone rows opens the device mail composer or
 * dialer, with an alert if that fails. Size changes switch the outer stack between horizontal and
 * vertical layout.
 */
using Microsoft.Maui;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.ApplicationModel.Communication;
using Sporty.Shared.Services;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Extensions.Logging;
using Grid = Microsoft.Maui.Controls.Grid;
using Map = Microsoft.Maui.Controls.Maps.Map;
using Sporty.Application.Services;
using GardaRia.Dal.PersistenceModels;
using Sporty.Shared.Controls;

namespace Sporty.Shared.Pages

{
    public class ContactPage : SportyPage
    {
        /// <summary>
        /// Outer layout holding the detail rows and the map; orientation is changed on resize.
        /// </summary>
        private StackLayout _stack;
        private readonly IContactService _contactService;
        private readonly IOrganisationService _organisationService;
        private readonly ILogger<ContactPage> _logger;

        public ContactPage()
        {
            Title = "Contact";

            // Services come from the global locator rather than constructor injection, so this
            // page can be created with a parameterless constructor.
            _contactService = (IContactService)CommonServiceLocator.ServiceLocator.Current.GetInstance(typeof(IContactService));
            _organisationService = (IOrganisationService)CommonServiceLocator.ServiceLocator.Current.GetInstance(typeof(IOrganisationService));
            _logger = (ILogger<ContactPage>)CommonServiceLocator.ServiceLocator.Current.GetInstance(typeof(ILogger<ContactPage>));

            // The spinner stays visible until Load swaps in the finished stack at its end.
            Content = NewActivityIndicator();

            SizeChanged += ContactPage_SizeChanged;
            // Load is async void, so the constructor does not wait for it; everything after the
            // contact fetch runs later.
            Load();
        }

        private void ContactPage_SizeChanged(object sender, System.EventArgs e)
        {
            // Landscape puts the details beside the map, and portrait puts the map below them.
            _stack.Orientation = IsLandScape ? StackOrientation.Horizontal : StackOrientation.Vertical;
        }

        async void Load()
        {
            // _stack is assigned before Load's first await, so it already exists when the
            // constructor returns and SizeChanged can fire.
            _stack = new StackLayout { HorizontalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Vertical, Spacing = 0 };

            var organisationName = _organisationService.GetActiveOrganisation().TitleOrName;

            var contact = await _contactService.GetContactAsync(GetActiveOrganisationId(), true);

            var detailStack = new StackLayout { Padding = 0, Spacing = 0 };
            // The name row is always added; the other rows depend on their field being non-null.
            detailStack.Children.Add(new ContactDetailItemStack(contact.ContactName, "fa-user"));
            detailStack.Children.Add(new Line());

            // Only null is skipped here; an empty string still produces a row.
            if (contact.EmailAddress != null)
            {
                detailStack.Children.Add(new ContactDetailItemStack(contact.EmailAddress, "fa-envelope", async delegate (object o, TappedEventArgs args)
                {
                    EmailMessage email = new EmailMessage { To = new List<string> { contact.EmailAddress } };
                    try
                    {
                        await Email.ComposeAsync(email);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged before the user sees a generic message about email
                        // setup.
                        _logger.LogError(ex, ex.Message);
                        await DisplayAlert("Oops", "Sorry you do not have email setup on this device", "OK");
                    }
                }));
                detailStack.Children.Add(new Line());
            }

            if (contact.PhoneOne != null)
            {
                detailStack.Children.Add(new ContactDetailItemStack(contact.PhoneOne, "fa-square-phone", delegate (object o, TappedEventArgs args)
                {
                    try
                    {
                        // An ArgumentNullException is reported as an invalid number, and any other
                        // exception as the device being unable to call. These alerts are not
                        // awaited, so the handler returns at once.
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
                detailStack.Children.Add(new Line());
            }

            // This is the last row, so no separator line follows it.
            if (contact.PhoneTwo != null)
            {
                detailStack.Children.Add(new ContactDetailItemStack(contact.PhoneTwo, "fa-square-phone", delegate (object o, TappedEventArgs args)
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

            _stack.Children.Add(detailStack);

            // A zero in either coordinate counts as no location. For example, latitude 0 with
            // longitude 10 still shows no map.
            if (contact.Latitude != 0 && contact.Longitude != 0)
            {
                var position = new Location(contact.Latitude, contact.Longitude);
                Pin pin = new Pin
                {
                    Label = organisationName,
                    Address = contact.Address,
                    Location = position
                };

                // The map is centred on the pin with a 0.3 mile radius and does not show the
                // user's own position.
                var map = new Map(MapSpan.FromCenterAndRadius(position, Distance.FromMiles(0.3)))
                {
                    IsShowingUser = false,
                    VerticalOptions = LayoutOptions.Fill,
                    Pins = { pin }
                };
                _stack.Children.Add(map);
            }

            // The content is swapped only once all rows and the map exist, so the page never shows
            // a partial layout.
            Content = _stack;
        }
    }
}
