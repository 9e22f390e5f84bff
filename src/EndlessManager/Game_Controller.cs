/*
 * A static game state whose only enum member, GAME, is its default.
 */
namespace EndlessManager
{
    public class Game_Controller
    {
        public enum GameState { GAME }

        public static GameState gameState;
    }
}
