/*
 * Renders a sort bar with Number, Order and Position labels and turns taps on them into sort
 * requests. Two pieces of state, the selected option name and the descending flag, drive
 * everything. Their setters raise change notifications for the labels and flags that read them.
 * Each label rebuilds its FormattedString on read and adds a direction glyph only to the active
 * option. The internal command toggles direction when the same option is tapped again, otherwise
 * it switches option, and then it forwards the name and direction to the bound
 * ItemSelectedCommand.
 */
using System;
using System.Windows.Input;
using GarmeRen.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views.Args;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Officials {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderBar {
		/// <summary>
		/// Starts sorted by "Number" ascending, so the Number label shows the glyph before any tap.
		/// </summary>
		string _selectedOption = "Number";
		bool _isDesc;

		public OrderBar() {
			InitializeComponent();
		}

		public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create("ItemSelectedCommand", typeof(Command<OrderBarItemSelected>), typeof(OrderBar), null);

		public Command<OrderBarItemSelected> ItemSelectedCommand {
			get => (Command<OrderBarItemSelected>) GetValue(ItemSelectedCommandProperty);
			set {
				if (Equals(ItemSelectedCommand, value)) {
					return;
				}

				SetValue(ItemSelectedCommandProperty, value);
				// The internal command getter creates a new instance on each read, so raising this
				// notification makes bindings fetch a fresh one.
				OnPropertyChanged(nameof(ItemSelectedInternalCommand));
				OnPropertyChanged(nameof(ItemSelectedCommand));
			}
		}

		protected string SelectedOption {
			get => _selectedOption;
			set {
				// Ordinal comparison treats "number" and "Number" as different options, and an
				// equal value raises no notifications.
				if (string.Equals(_selectedOption, value, StringComparison.Ordinal)) {
					return;
				}
				_selectedOption = value;
                OnPropertyChanged(nameof(IsSortingNumber));
                OnPropertyChanged(nameof(NumberString));

				OnPropertyChanged(nameof(IsSortingOrder));
				OnPropertyChanged(nameof(OrderString));

                OnPropertyChanged(nameof(IsSortingPosition));
                OnPropertyChanged(nameof(PositionString));

				OnPropertyChanged(nameof(ItemSelectedInternalCommand));
				OnPropertyChanged();
			}
		}

		protected bool IsDesc {
			get => _isDesc;
			set {
				if (_isDesc == value) {
					return;
				}

				_isDesc = value;
				OnPropertyChanged(nameof(NumberString));
                OnPropertyChanged(nameof(PositionString));
                OnPropertyChanged(nameof(OrderString));
                OnPropertyChanged(nameof(ItemSelectedInternalCommand));
				OnPropertyChanged();
			}
		}

		public bool IsSortingNumber => SelectedOption.EqualsAny("Number");

		public bool IsSortingOrder => SelectedOption.EqualsAny("Order");

        public bool IsSortingPosition => SelectedOption.EqualsAny("Position");

        public FormattedString NumberString {
			get {
				var fs = new FormattedString();
				fs.Spans.Add(
					new Span {
						Text = "Number "
					});
				if (IsSortingNumber) {
					fs.Spans.Add(SortSpan());
				}

				return fs;
			}
		}

        public FormattedString PositionString
        {
            get
            {
                var fs = new FormattedString();
                fs.Spans.Add(
                    new Span
                    {
                        Text = "Position "
                    });
                if (IsSortingPosition)
                {
                    fs.Spans.Add(SortSpan());
                }

                return fs;
            }
        }

        public FormattedString OrderString {
			get {
                var fs = new FormattedString();
                fs.Spans.Add(
                    new Span
                    {
                        Text = "Order "
                    });
                if (IsSortingOrder) {
                    fs.Spans.Add(SortSpan());
				}

				return fs;
			}
		}
        /// <summary>
        /// A small glyph from the solid icon font whose text depends only on IsDesc; the label
        /// getters add it only to the active option.
        /// </summary>
        Span SortSpan() => new Span {
            FontFamily = ResourceHelper.FontFamilyFontAwesomeSolid(),
            FontSize = 8,
            Text = IsDesc
	            ? "\uf078"
	            : "\uf077"
        };

        public ICommand ItemSelectedInternalCommand =>
			new Command<string>(opt => {
				// Tapping the active option again, for example Number while ascending, flips it to
				// descending, while choosing a different option keeps the current direction.
				if (SelectedOption == opt) {
					IsDesc = !IsDesc;
				}

				SelectedOption = opt;
				// Sent after both updates, so the receiver sees the new state; nothing is sent if
				// no command is bound.
				ItemSelectedCommand?.Execute(new OrderBarItemSelected {Name = SelectedOption, IsDesc = IsDesc});
			});
	}
}
