namespace Aurora_Manager_TL
{
    /// <summary>
    /// The service password of the main window. Nothing asks for it yet: the main window only
    /// creates it.
    /// </summary>
    public class ServicePassword
    {
    }
}
