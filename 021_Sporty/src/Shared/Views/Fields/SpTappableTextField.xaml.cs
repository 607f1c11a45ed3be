/*
 * Exposes bindable title, placeholder, display text and a tap command for a text-field view, plus
 * a required flag that derives a marker string. Each string and command setter returns early on an
 * equal value, and otherwise stores the value through its bindable property and raises a change
 * notification. String comparisons are ordinal, so values that differ only in case still count as
 * changes.
 */
using System;
using System.Windows.Input;

namespace Sporty.Shared.Views.Fields;

public partial class SpTappableTextField
{
   public static BindableProperty FieldTappedCommandProperty = BindableProperty.Create(nameof(FieldTappedCommand), 
       typeof(ICommand), typeof(SpDropDownField));

   /// <summary>
   /// The getter casts whatever is stored, so it yields null until a command is set or bound.
   /// </summary>
   public ICommand FieldTappedCommand
   {
      get
      {
         return (ICommand)GetValue(FieldTappedCommandProperty);
      }
      set
      {
         if (Equals(FieldTappedCommand, value))
         {
            return;
         }

         SetValue(FieldTappedCommandProperty, value);
         OnPropertyChanged(nameof(FieldTappedCommand));
      }
   }

   public static BindableProperty DisplayValueProperty = BindableProperty.Create(nameof(DisplayValue), typeof(string),
       typeof(SpDropDownField));

   public string DisplayValue
   {
      get
      {
         return (string)GetValue(DisplayValueProperty);
      }
      set
      {
         if (string.Equals(DisplayValue, value, StringComparison.Ordinal))
         {
            return;
         }

         SetValue(DisplayValueProperty, value);
         OnPropertyChanged(nameof(DisplayValue));
      }
   }

   public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string),
      typeof(SpDropDownField));

   public string Title
   {
      get
      {
         return (string)GetValue(TitleProperty);
      }
      set
      {
         if (string.Equals(Title, value, StringComparison.Ordinal))
         {
            return;
         }

         SetValue(TitleProperty, value);
         OnPropertyChanged(nameof(Title));
      }
   }

   public static BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string),
      typeof(SpDropDownField));

   public string Placeholder
   {
      get
      {
         return (string)GetValue(PlaceholderProperty);
      }
      set
      {
         if (string.Equals(Placeholder, value, StringComparison.Ordinal))
         {
            return;
         }

         SetValue(PlaceholderProperty, value);
         OnPropertyChanged(nameof(Placeholder));
      }
   }

   /// <summary>
   /// This is a plain backing field, not a bindable property, so the flag accepts direct assignment
   /// but cannot be a binding target.
   /// </summary>
   private bool isRequired;

   public bool IsRequired
   {
      get
      {
         return isRequired;
      }
      set
      {
         if (isRequired == value)
         {
            return;
         }

         isRequired = value;
         // RequiredValue is computed from this flag, so its change is raised here too; without it,
         // views bound to the marker would keep showing the old value.
         OnPropertyChanged(nameof(RequiredValue));
         OnPropertyChanged(nameof(IsRequired));
      }
   }
   
   /// <summary>
   /// This is a read-only marker: false gives an empty string and true gives " *", with a leading
   /// space.
   /// </summary>
   public string RequiredValue
   {
      get
      {
         if (IsRequired == false)
         {
            return string.Empty;
         }

         return " *";
      }
   }

   public SpTappableTextField()
   {
      InitializeComponent();
   }
}
