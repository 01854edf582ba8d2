namespace ElvaTro
{
    public class PlayerConfig
    {
        public static PlayerConfig Singleton { get; } = new PlayerConfig();
        public float Fov { get; } = 60;
    }
}
