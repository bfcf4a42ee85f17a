/*
 * Holds one shared settings object whose Chinese flag is read from the system language only when
 * it is constructed.
 */
using UnityEngine;

public class Config {
	public static Config SharedConfig = new Config();
	public bool IsChinese = Application.systemLanguage == SystemLanguage.Chinese;
}
