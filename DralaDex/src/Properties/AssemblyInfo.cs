using System.Windows;

// The default templates of PeltalixWindow, PeltalixPanel and SuperButton are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
