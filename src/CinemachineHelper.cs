/*
 * Each physics step sets Ads to the active virtual camera's lens FOV divided by the player's
 * configured FOV. Other camera types leave the old value in place, and Singleton holds the last
 * started instance.
 */
using UnityEngine;
using Cinemachine;
using System;

namespace ElvaTro
{
    [Serializable]
    public class CinemachineBasedAds : IProvider
    {

    }
    public class CinemachineHelper : MonoBehaviour
    {
        static internal CinemachineHelper Singleton { get; private set; }
        public float Ads { get; private set; }
        public Cinemachine.CinemachineBrain brain;
        private void Start()
        {
            Singleton = this;
        }
        private void FixedUpdate()
        {
            if (brain.ActiveVirtualCamera is not CinemachineVirtualCamera vcam)
                return;
            // For example, a lens FOV of 45 with a configured FOV of 90 gives Ads 0.5.
            Ads = vcam.m_Lens.FieldOfView / PlayerConfig.Singleton.Fov;
        }
    }
}
