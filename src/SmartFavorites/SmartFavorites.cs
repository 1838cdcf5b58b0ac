/*
 * Declares enums shared across the application: web entry state, preferred browser, name lists for
 * category and web records, and settings keys.
 */
namespace SmartFavorites
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Diagnostics;
	using global::System.Drawing;
	using global::System.IO;
	using global::System.Runtime.InteropServices;
	using global::System.Text.RegularExpressions;
	using global::System.Windows.Forms;
	using global::AxSHDocVw;
	using global::SmartFavorites.Class;

	public enum Web_State
	{
		Unknom,
		OK,
		Error
	}
	public enum Web_PreferedBrowse
	{
		Default,
		InternetExplorer,
		FireFox
	}
	/// <summary>
	/// Values follow member order from 0, so G_Categories is 0 and ID is 1; reordering changes
	/// every value after it.
	/// </summary>
	public enum DBF_Categories
	{
		G_Categories,
		ID,
		FK_Pather,
		Name,
		PasswordProtected,
		PasswordData,
		isFavorite
	}
	public enum DBF_Web
	{
		G_WEB,
		ID,
		PK_Categorie,
		Name,
		url,
		url1,
		userData,
		passwordData,
		Notes,
		keywords,
		description,
		WebPreferences,
		IconPath,
		Hits,
		LastDateVisited,
		WebState
	}
}

namespace SmartFavorites.Class
{
	public enum setting_keys
	{
		lasticonId,
		LastSearch,
		DefaultBrowse,
		StartMinmized,
		UserName,
		UserKey,
		DaysUsed
	}
}
