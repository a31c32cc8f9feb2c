/// <summary>
/// The store channel the build ships on; the default is Other.
/// </summary>
public enum EChannelType
{
    Other,
    GooglePlay
}
