/*
 * Builds the page in code: it registers the list, fills resources with templates and styles, and
 * binds busy state, title, the toolbar and list refresh to RefreshCommand.
 */
using System.CodeDom.Compiler;
using System.Reflection;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MarkupExtensions;
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
	public partial class EquipmentInfoView : global::Xamarin.Forms.ContentPage
	{

		/// <summary>
		/// Holds the same list registered under "EquipmentsList", so name lookups and this field
		/// reach one instance.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::Quaveno.Mobile.Forms.Core.ListView EquipmentsList;

		/// <summary>
		/// Either early return hands loading to __InitComponentRuntime and skips the code-built
		/// tree below.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			if (ResourceLoader.CanProvideContentFor(new ResourceLoader.ResourceLoadingQuery
			{
				AssemblyName = typeof(EquipmentInfoView).GetTypeInfo().Assembly.GetName(),
				ResourcePath = "Views/EquipmentInfoView.xaml",
				Instance = this
			}))
			{
				__InitComponentRuntime();
				return;
			}
			if (XamlLoader.XamlFileProvider != null && XamlLoader.XamlFileProvider(GetType()) != null)
			{
				__InitComponentRuntime();
				return;
			}

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);

			global::Quaveno.Mobile.Forms.Core.ListView equipmentsList = new global::Quaveno.Mobile.Forms.Core.ListView();
			nameScope.RegisterName("EquipmentsList", equipmentsList);
			if (equipmentsList.StyleId == null)
			{
				equipmentsList.StyleId = "EquipmentsList";
			}
			EquipmentsList = equipmentsList;

			global::Xamarin.Forms.ResourceDictionary resourceDictionary = new global::Xamarin.Forms.ResourceDictionary();
			Resources = resourceDictionary;

			global::Xamarin.Forms.DataTemplate equipmentHeaderTemplate = new global::Xamarin.Forms.DataTemplate();
			((IDataTemplate)equipmentHeaderTemplate).LoadTemplate = LoadEquipmentInfoTemplate;
			resourceDictionary.Add("EquipmentHeaderTemplate", equipmentHeaderTemplate);

			global::Xamarin.Forms.Style frameStyle = new global::Xamarin.Forms.Style(typeof(global::Xamarin.Forms.Frame));
			frameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.VisualElement.BackgroundColorProperty,
				Value = ((IMarkupExtension)new ColorExtension
				{
					R = 255.0,
					G = 255.0,
					B = 255.0,
					A = 0.98
				}).ProvideValue(null)
			});
			frameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.VerticalOptionsProperty,
				Value = LayoutOptions.CenterAndExpand
			});
			resourceDictionary.Add(frameStyle);

			global::Xamarin.Forms.DataTemplate attachmentTemplate = new global::Xamarin.Forms.DataTemplate();
			((IDataTemplate)attachmentTemplate).LoadTemplate = LoadAttachmentTemplate;
			resourceDictionary.Add("AttachmentTemplate", attachmentTemplate);

			global::Xamarin.Forms.Style propertyContainerFrameStyle = new global::Xamarin.Forms.Style(typeof(global::Xamarin.Forms.Frame));
			propertyContainerFrameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.VisualElement.BackgroundColorProperty,
				Value = ((IMarkupExtension)new ColorExtension
				{
					R = 255.0,
					G = 255.0,
					B = 255.0,
					A = 0.5
				}).ProvideValue(null)
			});
			propertyContainerFrameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.HorizontalOptionsProperty,
				Value = LayoutOptions.CenterAndExpand
			});
			propertyContainerFrameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.VerticalOptionsProperty,
				Value = LayoutOptions.CenterAndExpand
			});
			propertyContainerFrameStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.Frame.HasShadowProperty,
				Value = false
			});
			resourceDictionary.Add("PropertyContainerFrameStyle", propertyContainerFrameStyle);

			global::Xamarin.Forms.Style propertyContainerStyle = new global::Xamarin.Forms.Style(typeof(global::Xamarin.Forms.StackLayout))
			{
				BaseResourceKey = "NoPaddingAndSpacing"
			};
			propertyContainerStyle.Behaviors.Add(new TapFeedbackBehavior());
			propertyContainerStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.HorizontalOptionsProperty,
				Value = LayoutOptions.FillAndExpand
			});
			propertyContainerStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.VerticalOptionsProperty,
				Value = LayoutOptions.CenterAndExpand
			});
			resourceDictionary.Add("PropertyContainerStyle", propertyContainerStyle);

			global::Xamarin.Forms.Style propertyValueLabelStyle = new global::Xamarin.Forms.Style(typeof(global::Xamarin.Forms.Label));
			propertyValueLabelStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.Label.TextColorProperty,
				Value = Application.Current.Resources["PrimaryColor"]
			});
			propertyValueLabelStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.Label.FontAttributesProperty,
				Value = FontAttributes.Bold
			});
			propertyValueLabelStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.HorizontalOptionsProperty,
				Value = LayoutOptions.CenterAndExpand
			});
			propertyValueLabelStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty,
				Value = TextAlignment.Center
			});
			resourceDictionary.Add("PropertyValueLabelStyle", propertyValueLabelStyle);

			global::Xamarin.Forms.Style propertyIconStyle = new global::Xamarin.Forms.Style(typeof(global::Xamarin.Forms.Image));
			propertyIconStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.VisualElement.HeightRequestProperty,
				Value = new OnIdiom<double>
				{
					Phone = 32.0,
					Tablet = 38.0
				}
			});
			propertyIconStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.VisualElement.WidthRequestProperty,
				Value = new OnIdiom<double>
				{
					Phone = 32.0,
					Tablet = 38.0
				}
			});
			propertyIconStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.HorizontalOptionsProperty,
				Value = LayoutOptions.Center
			});
			propertyIconStyle.Setters.Add(new global::Xamarin.Forms.Setter
			{
				Property = global::Xamarin.Forms.View.VerticalOptionsProperty,
				Value = LayoutOptions.Center
			});
			resourceDictionary.Add("PropertyIconStyle", propertyIconStyle);

			SetBinding(global::Xamarin.Forms.Page.IsBusyProperty, new Binding("RefreshCommand.IsRunning"));
			SetBinding(global::Xamarin.Forms.Page.TitleProperty, new Binding("Title"));

			ToolbarItem toolbarItem = new ToolbarItem();
			toolbarItem.SetValue(global::Xamarin.Forms.MenuItem.TextProperty, Strings.Refresh);
			toolbarItem.Icon = (string)((IMarkupExtension)new IconExtension
			{
				Source = "autorenew_white"
			}).ProvideValue(null);
			toolbarItem.SetBinding(global::Xamarin.Forms.MenuItem.CommandProperty, new Binding("RefreshCommand"));
			toolbarItem.SetValue(global::Xamarin.Forms.MenuItem.CommandParameterProperty, "Menu Refresh");
			ToolbarItems.Add(toolbarItem);

			global::Xamarin.Forms.StackLayout stackLayout = new global::Xamarin.Forms.StackLayout();

			CommandErrorIndicator commandErrorIndicator = new CommandErrorIndicator();
			commandErrorIndicator.SetBinding(global::Xamarin.Forms.BindableObject.BindingContextProperty, new Binding("RefreshCommand"));
			stackLayout.Children.Add(commandErrorIndicator);

			equipmentsList.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
			equipmentsList.SetValue(global::Xamarin.Forms.ListView.HasUnevenRowsProperty, true);
			equipmentsList.SetValue(global::Xamarin.Forms.ListView.IsPullToRefreshEnabledProperty, true);
			equipmentsList.SetValue(global::Xamarin.Forms.ListView.SeparatorVisibilityProperty, SeparatorVisibility.None);
			equipmentsList.SetBinding(global::Xamarin.Forms.ListView.RefreshCommandProperty, new Binding("RefreshCommand"));
			equipmentsList.SetBinding(global::Xamarin.Forms.ListView.IsRefreshingProperty, new Binding("RefreshCommand.IsRunning", BindingMode.OneWay));
			equipmentsList.SetBinding(global::Xamarin.Forms.ListView.HeaderProperty, new Binding("."));
			equipmentsList.HeaderTemplate = equipmentHeaderTemplate;
			stackLayout.Children.Add(equipmentsList);

			SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, stackLayout);
		}
	}
}
