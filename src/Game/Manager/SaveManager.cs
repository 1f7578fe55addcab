/*
 * Stores the game archive as a Compressor-compressed JSON file in persistentDataPath. LoadArchive
 * returns the file's bytes unchanged, still compressed, or null when there is no file. The
 * map-view lamp state lives in PlayerPrefs and defaults to on. IsUnlock is held only in memory.
 */
using System.IO;
using Game.Core;
using Game.Utils;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 存档：压缩后的存档文件放在 Application.persistentDataPath 下；地图界面的灯用 PlayerPrefs 记住
    /// </summary>
    public class SaveManager : Singleton<SaveManager>
    {
        private const string ARCHIVE_FILE = "archive.dat";
        private const string LAMP_KEY = "MapViewLampOpen";

        //是否已购买解锁（只在本次运行中由购买成功设置，不保存）
        public bool IsUnlock { get; set; }

        public bool IsMapViewLampOpen
        {
            // The default of 1 makes the lamp count as on when the key was never written.
            get { return PlayerPrefs.GetInt(LAMP_KEY, 1) == 1; }
            set
            {
                PlayerPrefs.SetInt(LAMP_KEY, value ? 1 : 0);
                // Saved at once instead of waiting for PlayerPrefs to flush on quit.
                PlayerPrefs.Save();
            }
        }

        private string ArchivePath
        {
            get { return Path.Combine(Application.persistentDataPath, ARCHIVE_FILE); }
        }

        public bool SaveArchive(string json)
        {
            try
            {
                // Any I/O or compression error is caught, logged and reported as false.
                Directory.CreateDirectory(Application.persistentDataPath);
                File.WriteAllBytes(ArchivePath, Compressor.Compress(json));
                return true;
            }
            catch (System.Exception e)
            {
                Debug.LogError("存档失败：" + e.Message);
                return false;
            }
        }

        public byte[] LoadArchive()
        {
            if (!File.Exists(ArchivePath))
            {
                return null;
            }
            // The bytes are exactly as written, so the caller must decompress them; read errors
            // are not caught here.
            return File.ReadAllBytes(ArchivePath);
        }

        public void ClearArchive()
        {
            if (File.Exists(ArchivePath))
            {
                File.Delete(ArchivePath);
            }
        }
    }
}
