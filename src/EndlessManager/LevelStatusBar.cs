/*
 * Stores the background image's width, less four units, when Start runs, as the bar's widest
 * extent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace EndlessManager
{
    public class LevelStatusBar : MonoBehaviour
    {

        public Image bk_image;

        public RectTransform rt;

        private float max_width = 0;

        void Start()
        {
             // A background 104 units wide gives 100.
             max_width = bk_image.rectTransform.rect.width - 4;
        }

        void Update()
        {
            if (Game_Controller.gameState == Game_Controller.GameState.GAME)
            {
            }
        }

    }
}
