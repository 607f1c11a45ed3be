// Stand-in for DevExpress.Maui.Core.DXBorder: shows its Content (a view, or any object through ContentTemplate or as text).
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core;

[ContentProperty(nameof(Content))]
public class DXBorder : ContentView
{
    public static new readonly BindableProperty ContentProperty = BindableProperty.Create(
        nameof(Content), typeof(object), typeof(DXBorder), null, propertyChanged: (b, o, n) => ((DXBorder)b).Present());

    public static readonly BindableProperty ContentTemplateProperty = BindableProperty.Create(
        nameof(ContentTemplate), typeof(DataTemplate), typeof(DXBorder), null, propertyChanged: (b, o, n) => ((DXBorder)b).Present());

    public new object Content
    {
        get => GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    public DataTemplate ContentTemplate
    {
        get => (DataTemplate)GetValue(ContentTemplateProperty);
        set => SetValue(ContentTemplateProperty, value);
    }

    private void Present()
    {
        var content = Content;
        if (content is View view)
        {
            base.Content = view;
            return;
        }
        var template = ContentTemplate;
        if (template is DataTemplateSelector selector)
            template = selector.SelectTemplate(content, this);
        if (template?.LoadTemplate != null && content != null)
        {
            var created = template.CreateContent();
            if (created is ViewCell cell)
                created = cell.View;
            if (created is View templated)
            {
                templated.BindingContext = content;
                base.Content = templated;
                return;
            }
        }
        base.Content = content == null ? null : new Label { Text = content.ToString() };
    }
}
