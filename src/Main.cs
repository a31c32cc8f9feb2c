/// <summary>
/// Holds the game-wide channel, reached through Singleton's Instance.
/// </summary>
public class Main : Singleton<Main>
{
    public EChannelType channelType;
}
