/*
 * AudioPlayer pairs an AudioSource with an optional owner transform and a 3D flag. AudioManager
 * loads every clip under Resources "sounds" once, indexed by name. It creates each player as a
 * child GameObject of a lazily made root and tracks every player in `players`. One-shot players
 * also sit in `soundPlayers` and are reused when idle, and music has its own player.
 * UpdateAudioPlayers moves 3D sources to their owners and fades their volume by distance from the
 * camera. Clear removes per-object players but keeps music and the one-shot pool.
 */
using System.Collections.Generic;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 音频播放器：一个声源，3D 声源跟随物件，音量随与镜头的距离衰减
    /// </summary>
    public class AudioPlayer
    {
        public AudioSource source;
        public Transform owner;
        public bool is3D;
    }

    /// <summary>
    /// 音效与音乐（音频按名字从 sounds 表中取）
    /// </summary>
    public class AudioManager : Singleton<AudioManager>
    {
        /// <summary>
        /// Horizontal distance from the camera at which a 3D source's volume reaches zero.
        /// </summary>
        private const float MAX_3D_DISTANCE = 20f;

        /// <summary>
        /// Stays null until the first GetClip; after that every clip is looked up in memory, and a
        /// later clip with the same name replaces the earlier one.
        /// </summary>
        private Dictionary<string, AudioClip> clips;
        private Transform root;
        private AudioPlayer musicPlayer;
        private List<AudioPlayer> soundPlayers = new List<AudioPlayer>();
        private List<AudioPlayer> players = new List<AudioPlayer>();

        private AudioClip GetClip(string name)
        {
            if (clips == null)
            {
                clips = new Dictionary<string, AudioClip>();
                AudioClip[] all = Resources.LoadAll<AudioClip>("sounds");
                for (int i = 0; i < all.Length; i++)
                {
                    clips[all[i].name] = all[i];
                }
            }
            AudioClip clip;
            // Missing clips log a warning and return null, and every play path then skips
            // playback.
            if (string.IsNullOrEmpty(name) || !clips.TryGetValue(name, out clip))
            {
                Debug.LogWarning("音频不存在：" + name);
                return null;
            }
            return clip;
        }

        private Transform Root
        {
            get
            {
                // Unity's null check also recreates the root if it was destroyed.
                if (root == null)
                {
                    root = new GameObject("AudioManager").transform;
                }
                return root;
            }
        }

        public AudioPlayer CreateAudioPlayer(Transform owner, bool is3D)
        {
            GameObject go = new GameObject("AudioPlayer");
            go.transform.SetParent(Root);
            AudioPlayer player = new AudioPlayer();
            player.source = go.AddComponent<AudioSource>();
            // spatialBlend 1 is fully 3D and 0 is plain 2D.
            player.source.spatialBlend = is3D ? 1 : 0;
            player.owner = owner;
            player.is3D = is3D;
            // Every player, including music and one-shot ones, is listed here, which is why Clear
            // has to exclude those two kinds.
            players.Add(player);
            return player;
        }

        //播放一次性音效（priority 越大越优先占用空闲声源）
        public void PlaySound(string name, int priority = 0)
        {
            AudioClip clip = GetClip(name);
            if (clip == null)
            {
                return;
            }
            AudioPlayer player = null;
            // Takes the first idle one-shot player; the pool grows only when all are busy and
            // shrinks only through RemoveAudio.
            for (int i = 0; i < soundPlayers.Count; i++)
            {
                if (soundPlayers[i].source != null && !soundPlayers[i].source.isPlaying)
                {
                    player = soundPlayers[i];
                    break;
                }
            }
            if (player == null)
            {
                player = CreateAudioPlayer(null, false);
                soundPlayers.Add(player);
            }
            PlayAudio(clip, false, player);
        }

        public void PlayMusic(string name)
        {
            // The music player is rebuilt if its source GameObject was destroyed.
            if (musicPlayer == null || musicPlayer.source == null)
            {
                musicPlayer = CreateAudioPlayer(null, false);
            }
            // Asking for the track already playing does not restart it; the comparison is by clip
            // name.
            if (musicPlayer.source.clip != null && musicPlayer.source.clip.name == name && musicPlayer.source.isPlaying)
            {
                return;
            }
            AudioClip clip = GetClip(name);
            if (clip != null)
            {
                PlayAudio(clip, true, musicPlayer);
            }
        }

        /// <summary>
        /// Public overload for callers that hold their own player, such as a 3D player from
        /// CreateAudioPlayer; a null player is ignored.
        /// </summary>
        public void PlayAudio(string name, bool loop, AudioPlayer player)
        {
            AudioClip clip = GetClip(name);
            if (clip != null && player != null)
            {
                PlayAudio(clip, loop, player);
            }
        }

        private void PlayAudio(AudioClip clip, bool loop, AudioPlayer player)
        {
            player.source.clip = clip;
            player.source.loop = loop;
            player.source.Play();
        }

        public void StopAudio(AudioPlayer player)
        {
            if (player != null && player.source != null)
            {
                player.source.Stop();
            }
        }

        public void RemoveAudio(AudioPlayer player)
        {
            if (player != null)
            {
                StopAudio(player);
                players.Remove(player);
                soundPlayers.Remove(player);
                if (player.source != null)
                {
                    Object.Destroy(player.source.gameObject);
                }
            }
        }

        //3D 声源跟随物件，音量随与镜头的水平距离衰减
        public void UpdateAudioPlayers(float camX)
        {
            // The loop runs backwards because RemoveAudio removes entries from `players` during
            // the loop.
            for (int i = players.Count - 1; i >= 0; i--)
            {
                AudioPlayer player = players[i];
                if (!player.is3D)
                {
                    continue;
                }
                if (player.owner == null || player.source == null)
                {
                    RemoveAudio(player);
                    continue;
                }
                player.source.transform.position = player.owner.position;
                // Example: owner at x 25 and camera at 15 give 1 − 10/20 = 0.5; at 20 units or
                // more the clamp yields 0.
                player.source.volume = Mathf.Clamp01(1f - Mathf.Abs(player.owner.position.x - camX) / MAX_3D_DISTANCE);
            }
        }

        //离开场景时清理物件的声源，保留音乐
        public void Clear()
        {
            for (int i = players.Count - 1; i >= 0; i--)
            {
                // Everything else goes, 2D or 3D, as long as it is neither the music player nor a
                // pooled one-shot player.
                if (players[i] != musicPlayer && !soundPlayers.Contains(players[i]))
                {
                    RemoveAudio(players[i]);
                }
            }
        }
    }
}
