/*
 * Names the remote API's methods as string constants in dotted area form, grouped as general info
 * and login, user profile and options, video lookup and upload, and comment and video edits.
 */
using System;

namespace Caldeto.ViddlerDotNet
{
	/// <summary>
	/// Viddler API Methods
	/// </summary>
	public struct ViddlerMethod
	{
		public const String GetInfo = "viddler.api.getInfo";
		public const String AuthenticateUser = "viddler.users.auth";

		public const String GetUserProfile = "viddler.users.getProfile";
		public const String SetUserProfile = "viddler.users.setProfile";
		public const String SetUserOptions = "viddler.users.setOptions";

		/// <summary>
		/// Being const, these values are compiled into each calling assembly, so changing one means
		/// rebuilding callers as well.
		/// </summary>
		public const String GetRecordToken = "viddler.videos.getRecordToken";
		public const String UploadVideo = "viddler.videos.upload";
		public const String GetVideoStatus = "viddler.videos.getStatus";
		public const String GetVideoDetails = "viddler.videos.getDetails";
		public const String GetVideoDetailsByUrl = "viddler.videos.getDetailsByUrl";
		public const String SetPermalink = "viddler.videos.setPermalink";
		public const String GetVideosByUser = "viddler.videos.getByUser";
		public const String GetVideosByTag = "viddler.videos.getByTag";
		public const String GetFeaturedVideos = "viddler.videos.getFeatured";
		public const String GetOembed = "viddler.videos.getOembed";

		/// <summary>
		/// Comment add and remove sit under videos.comments, while DeleteVideo and SetDetails
		/// belong to videos.
		/// </summary>
		public const String AddComment = "viddler.videos.comments.add";
		public const String RemoveComment = "viddler.videos.comments.remove";
		public const String DeleteVideo = "viddler.videos.delete";
		public const String SetDetails = "viddler.videos.setDetails";
	}
}
