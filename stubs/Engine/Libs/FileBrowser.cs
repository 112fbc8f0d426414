// Stands in for the GUI file-browser script (FileBrowser) that Plugins.cs holds in one field.
public class FileBrowser
{
}
