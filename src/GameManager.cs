using System;
using System.Collections;
using UnityEngine;

namespace Omotenashi
{
    public class GameManager : MonoBehaviour
    {
        /// <summary>
        /// Static, so handlers outlive scene reloads; subscribers must remove themselves when
        /// destroyed.
        /// </summary>
        public static event Action OnGameStart;
        
        void Awake()
        {
            // Always have at least one subscriber for OnGameStart
            if (OnGameStart == null)
            {
                OnGameStart += () => { };
            }
        }
        [SerializeField] int round = 1;
        /// <summary>
        /// Seconds waited after Start before OnGameStart fires; 2 means play begins about two
        /// seconds after the scene opens.
        /// </summary>
        [SerializeField] int countDown = 2;

        // Start the game when the scene is loaded
        void Start()
        {
            // Begin Countdown before starting the game
            StartCoroutine(Countdown());
        }

        void StartGame()
        {
            // Notify all subscribed objects that the game has started
            OnGameStart?.Invoke();
        }

        IEnumerator Countdown()
        {
            // Countdown length seconds
            yield return new WaitForSeconds(countDown);

            // Notify all subscribed objects that the game has started
            StartGame();
        }
    }
}
