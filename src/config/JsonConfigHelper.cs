/*
 * Stores string settings as one flat JSON object in config.json in the working directory. Every
 * call rereads the whole file into the shared static dictionary. Writes and deletes then change
 * that dictionary and save all of it back, so the reload has to happen first or entries already in
 * the file would be lost.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace lorrelio.config
{
    class JsonConfigHelper
    {
        private static Dictionary<string, string> configDic = new Dictionary<string, string>();

        /// <summary>
        /// 读取配置文件项
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string ReadConfig(string key)
        {
            string str;
            // Creates an empty file when it is missing so ReadAllText can succeed; empty text
            // deserializes to null, which the null checks below handle.
            if (!File.Exists("config.json"))
            {
                FileStream fileStream = File.Create("config.json");
                fileStream.Close();
            }

            str = File.ReadAllText("config.json");
            try
            {
                // Replaces the shared dictionary with the file's current contents on every read.
                configDic = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);
            }
            catch (Exception ex)
            {
                // Text that does not parse as a string-to-string object is logged, and the
                // settings are treated as empty.
                Console.WriteLine(ex.Message);
                configDic = new Dictionary<string, string>();
            }
            if (configDic != null && configDic.ContainsKey(key))
            {
                return configDic[key];
            }
            // A missing key, a null map or an empty file all give an empty string, so a stored
            // empty value looks the same as an absent one.
            return string.Empty;
        }

        /// <summary>
        /// 写入/修改配置文件项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void WriteConfig(string key, string value)
        {
            // The return value is ignored; this call reloads configDic from disk.
            ReadConfig(key);  //先载入文件中已有的配置项，以免写入时丢失
            if (configDic == null)
            {
                configDic = new Dictionary<string, string>();
            }

            // The indexer adds a new key or overwrites an existing one.
            configDic[key] = value;
            string str = JsonConvert.SerializeObject(configDic);
            File.WriteAllText("config.json", str);
        }

        /// <summary>
        /// 删除配置文件项及其值
        /// </summary>
        /// <param name="key"></param>
        public static void DeleteConfig(string key)
        {
            ReadConfig(key);  //先载入文件中已有的配置项
            // The file is rewritten only when the key was actually present.
            if (configDic != null && configDic.ContainsKey(key))
            {
                configDic.Remove(key);
                string str = JsonConvert.SerializeObject(configDic);
                File.WriteAllText("config.json", str);
            }
        }

    }
}
