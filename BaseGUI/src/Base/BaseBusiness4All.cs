namespace Base
{
    /// <summary>
    /// Basis der Geschäftslogik.
    /// </summary>
    public class BaseBusiness4All
    {
    }
}
