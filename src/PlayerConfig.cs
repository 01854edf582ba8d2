/*
 * Exposes one shared instance whose read-only field of view is 60.
 */
namespace ElvaTro
{
    public class PlayerConfig
    {
        public static PlayerConfig Singleton { get; } = new();
        public float Fov { get; } = 60;
    }
}
