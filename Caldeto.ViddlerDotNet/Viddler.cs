using System;
using System.IO;
using System.Security.Authentication;
using Caldeto.ViddlerDotNet.DataContracts;

namespace Caldeto.ViddlerDotNet
{
    /// <summary>
    /// Provides the main interface to the Viddler.NET library.
    /// </summary>
    public class Viddler
    {
        private string sessionID;

        /// <summary>
        /// Gets the session ID.
        /// </summary>
        /// <value>The session ID.</value>
        public string SessionID
        {
            get { return sessionID; }
        }

        /// <summary>
        /// Gets the authenticated state, based on the existence of a session ID.
        /// </summary>
        /// <value><c>true</c> if this instance is authenticated; otherwise, <c>false</c>.</value>
        public bool IsAuthenticated
        {
            get { return (sessionID != null); }
        }

        #region API Meta

        /// <summary>
        /// Gets information about the Viddler API.
        /// </summary>
        /// <returns></returns>
        public GetInfoResponse GetInfo()
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetInfo);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<GetInfoResponse>();
        }

        #endregion

        #region User sessions

        /// <summary>
        /// Authenticates a user with the Viddler API.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public void AuthenticateUser(string userName, string password)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.AuthenticateUser);
            request.Parameters.Add("user", userName);
            request.Parameters.Add("password", password);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // get a response object
            AuthenticateUserResponse authenticateUserResponse = response.GetResponseObject<AuthenticateUserResponse>();
            
            // store the session id - finalising our authentication
            this.sessionID = authenticateUserResponse.SessionID;
        }

        #endregion

        #region User profiles

        /// <summary>
        /// Gets the user profile item for a user.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public UserProfile GetUserProfile(string userName)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetUserProfile);
            request.Parameters.Add("user", userName);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response            
            return response.GetResponseObject<UserProfile>();
        }

        /// <summary>
        /// Sets the user profile for the currently authenticated user.
        /// </summary>
        /// <param name="setUserProfileRequest">Values to set on the user profile.</param>
        /// <returns></returns>
        public UserProfile SetUserProfile(SetUserProfileRequest setUserProfileRequest)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.SetUserProfile);
            request.SessionID = this.sessionID;

            // add parameters as needed
            if (setUserProfileRequest.FirstName != null)
                request.Parameters.Add("first_name", setUserProfileRequest.FirstName);
            if (setUserProfileRequest.LastName != null)
                request.Parameters.Add("last_name", setUserProfileRequest.LastName);
            if (setUserProfileRequest.AboutMe != null)
                request.Parameters.Add("about_me", setUserProfileRequest.AboutMe);
            if (setUserProfileRequest.Birthdate.HasValue == true)
                request.Parameters.Add("birthdate", setUserProfileRequest.Birthdate.Value.ToString("yyyy-MM-dd"));
            if (setUserProfileRequest.Gender != null)
                request.Parameters.Add("gender", setUserProfileRequest.Gender);
            if (setUserProfileRequest.Company != null)
                request.Parameters.Add("company", setUserProfileRequest.Company);
            if (setUserProfileRequest.City != null)
                request.Parameters.Add("city", setUserProfileRequest.City);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response            
            return response.GetResponseObject<UserProfile>();
        }
        #endregion

        #region User options

        /// <summary>
        /// Sets options for the currently authenticated user.
        /// </summary>
        /// <param name="setUserOptionsRequest">The object to specify options to set.</param>
        /// <returns></returns>
        public int SetUserOptions(SetUserOptionsRequest setUserOptionsRequest)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.SetUserOptions);
            request.SessionID = this.sessionID;            

            if (setUserOptionsRequest.ShowAccount.HasValue == true)
                request.Parameters.Add("show_account", Convert.ToInt32(setUserOptionsRequest.ShowAccount));
            if (setUserOptionsRequest.TaggingEnabled.HasValue == true)
                request.Parameters.Add("tagging_enabled", Convert.ToInt32(setUserOptionsRequest.TaggingEnabled));
            if (setUserOptionsRequest.CommentingEnabled.HasValue == true)
                request.Parameters.Add("commenting_enabled", Convert.ToInt32(setUserOptionsRequest.CommentingEnabled));
            if (setUserOptionsRequest.ShowRelatedVideos.HasValue == true)
                request.Parameters.Add("show_related_videos", Convert.ToInt32(setUserOptionsRequest.ShowRelatedVideos));
            if (setUserOptionsRequest.EmbeddingEnabled.HasValue == true)
                request.Parameters.Add("embedding_enabled", Convert.ToInt32(setUserOptionsRequest.EmbeddingEnabled));
            if (setUserOptionsRequest.ClickingThroughEnabled.HasValue == true)
                request.Parameters.Add("clicking_through_enabled", Convert.ToInt32(setUserOptionsRequest.ClickingThroughEnabled));
            if (setUserOptionsRequest.EmailThisEnabled.HasValue == true)
                request.Parameters.Add("email_this_enabled", Convert.ToInt32(setUserOptionsRequest.EmailThisEnabled));
            if (setUserOptionsRequest.TrackbacksEnabled.HasValue == true)
                request.Parameters.Add("trackbacks_enabled", Convert.ToInt32(setUserOptionsRequest.TrackbacksEnabled));
            if (setUserOptionsRequest.FavouritesEnabled.HasValue == true)
                request.Parameters.Add("favourites_enabled", Convert.ToInt32(setUserOptionsRequest.FavouritesEnabled));
            if (setUserOptionsRequest.CustomLogoEnabled.HasValue == true)
                request.Parameters.Add("custom_logo_enabled", Convert.ToInt32(setUserOptionsRequest.CustomLogoEnabled));

            // get a response
            ViddlerResponse response = request.GetResponse();


            // return the response
            return response.GetResponseAsInteger();
        }

        #endregion

        #region Videos

        /// <summary>
        /// Gets a record token.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// The current user must be authenticated.
        /// </remarks>
        public string GetRecordToken()
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetRecordToken);
            request.SessionID = this.sessionID;

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response as a string
            return response.GetResponseAsString();
        }

        /// <summary>
        /// Uploads a video file to Viddler.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="tags">The tags to add</param>
        /// <param name="description">The description.</param>
        /// <param name="makePublic">if set to <c>true</c> the video will be readable by those without the right URL.</param>
        /// <param name="fileInfo">The file info object containing the information on the video file.</param>
        /// <returns></returns>
        public VideoDetails UploadVideo(string title, string tags, string description, bool makePublic, FileInfo fileInfo)
        {
            // get a response
            ViddlerResponse response = this.CreateUploadRequest(title, tags, description, makePublic).UploadFile(fileInfo);

            // return the response
            return response.GetResponseObject<VideoDetails>();
        }

        /// <summary>
        /// Uploads a video from a stream to Viddler.
        /// </summary>
        /// <param name="fileName">The file name sent with the video.</param>
        /// <param name="title">The title.</param>
        /// <param name="tags">The tags to add</param>
        /// <param name="description">The description.</param>
        /// <param name="makePublic">if set to <c>true</c> the video will be readable by those without the right URL.</param>
        /// <param name="stream">The stream holding the video data.</param>
        /// <returns></returns>
        public VideoDetails UploadVideo(string fileName, string title, string tags, string description, bool makePublic, Stream stream)
        {
            // get a response
            ViddlerResponse response = this.CreateUploadRequest(title, tags, description, makePublic).UploadFile(fileName, stream);

            // return the response
            return response.GetResponseObject<VideoDetails>();
        }

        /// <summary>
        /// Uploads a video from a byte array to Viddler.
        /// </summary>
        /// <param name="fileName">The file name sent with the video.</param>
        /// <param name="title">The title.</param>
        /// <param name="tags">The tags to add</param>
        /// <param name="description">The description.</param>
        /// <param name="makePublic">if set to <c>true</c> the video will be readable by those without the right URL.</param>
        /// <param name="data">The video data.</param>
        /// <returns></returns>
        public VideoDetails UploadVideo(string fileName, string title, string tags, string description, bool makePublic, byte[] data)
        {
            return this.UploadVideo(fileName, title, tags, description, makePublic, new MemoryStream(data));
        }

        /// <summary>
        /// Builds the request shared by the upload methods.
        /// </summary>
        private ViddlerRequest CreateUploadRequest(string title, string tags, string description, bool makePublic)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.UploadVideo);
            request.SessionID = this.sessionID;
            request.Parameters.Add("title", title);
            request.Parameters.Add("tags", tags);
            request.Parameters.Add("description", description);
            request.Parameters.Add("make_public", Convert.ToInt32(makePublic));
            return request;
        }
        
        /// <summary>
        /// Gets the video status.
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <returns></returns>
        /// <remarks>
        /// The specified video must be publically viewable.
        /// </remarks>
        public GetVideoStatusResponse GetVideoStatus(string videoID)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetVideoStatus);            
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<GetVideoStatusResponse>();
        }

        /// <summary>
        /// Gets the video details.
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <param name="addEmbedCode">if set to <c>true</c> the method will return embed code for the video.</param>
        /// <param name="includeComments">if set to <c>true</c> the metod will return comments for the video.</param>
        /// <returns></returns>
        public VideoDetails GetVideoDetails(string videoID, bool addEmbedCode, bool includeComments)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetVideoDetails);
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);
            request.Parameters.Add("add_embed_code", Convert.ToInt32(addEmbedCode));
            request.Parameters.Add("include_comments", Convert.ToInt32(includeComments));

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoDetails>();
        }

        /// <summary>
        /// Gets the video details.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        public VideoDetails GetVideoDetails(string url)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetVideoDetailsByUrl);
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("url", url);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoDetails>();
        }

        /// <summary>
        /// Changes the permalink of the video.
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <param name="permalink">The new permalink.</param>
        /// <remarks>
        /// The current user must be authenticated.
        /// The current user must be the owner of the video.
        /// </remarks>
        public void SetPermalink(string videoID, string permalink)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.SetPermalink);            
            request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);
            request.Parameters.Add("permalink", permalink);

            // get a response
            request.GetResponse();
        }

        /// <summary>
        /// Changes the title, description and tags of the video.
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <param name="title">The new title.</param>
        /// <param name="description">The new description.</param>
        /// <param name="tags">The new tags.</param>
        /// <returns></returns>
        /// <remarks>
        /// The current user must be authenticated.
        /// The current user must be the owner of the video.
        /// </remarks>
        public VideoDetails SetDetails(string videoID, string title, string description, string tags)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.SetDetails);
            request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);
            request.Parameters.Add("title", title);
            request.Parameters.Add("description", description);
            request.Parameters.Add("tags", tags);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoDetails>();
        }

        /// <summary>
        /// Deletes the video.
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <remarks>
        /// The current user must be authenticated.
        /// The current user must be the owner of the video.
        /// </remarks>
        public void DeleteVideo(string videoID)
        {
            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.DeleteVideo);
            request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);

            // get a response
            request.GetResponse();
        }

        /// <summary>
        /// Gets the oEmbed data of a video.
        /// </summary>
        /// <param name="url">The URL of the video.</param>
        /// <param name="type">The player type.</param>
        /// <param name="maxWidth">The largest width wanted, or null.</param>
        /// <param name="maxHeight">The largest height wanted, or null.</param>
        /// <returns></returns>
        public Oembed GetOembed(string url, string type, string maxWidth, string maxHeight)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetOembed);
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("url", url);

            // add parameters as needed
            if (type != null)
                request.Parameters.Add("type", type);
            if (maxWidth != null)
                request.Parameters.Add("maxwidth", maxWidth);
            if (maxHeight != null)
                request.Parameters.Add("maxheight", maxHeight);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<Oembed>();
        }

        /// <summary>
        /// Gets the videos by a user.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="page">The page.</param>
        /// <param name="perPage">The videos per page.</param>
        /// <returns></returns>
        public VideoList GetVideosByUser(string userName, int page, int perPage)
        {
            if (page < 1)
                throw new ArgumentException("Page must be a non negative number starting at 1", "page");

            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetVideosByUser);            
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("user", userName);
            request.Parameters.Add("page", page);
            request.Parameters.Add("per_page", perPage);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoList>();
        }

        /// <summary>
        /// Gets the videos by a user, using the default number of results per page.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="page">The page.</param>
        /// <returns></returns>
        public VideoList GetVideosByUser(string userName, int page)
        {
            return this.GetVideosByUser(userName, page, 20);
        }

        /// <summary>
        /// Gets the videos by a user, using the default number of results per page, on the first page.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public VideoList GetVideosByUser(string userName)
        {
            return this.GetVideosByUser(userName, 1);
        }
        

        /// <summary>
        /// Gets the videos by a tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="page">The page.</param>
        /// <param name="perPage">The videos per page.</param>
        /// <returns></returns>
        public VideoList GetVideosByTag(string tag, int page, int perPage)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetVideosByTag);
            if (this.IsAuthenticated == true)
                request.SessionID = this.sessionID;
            request.Parameters.Add("tag", tag);
            request.Parameters.Add("page", page);
            request.Parameters.Add("per_page", perPage);
            
            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoList>();
        }

        /// <summary>
        /// Gets the videos by a tag, using the default number of results per page.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="page">The page.</param>
        /// <returns></returns>
        public VideoList GetVideosByTag(string tag, int page)
        {
            return this.GetVideosByTag(tag, page, 20);
        }

        /// <summary>
        /// Gets the videos by a tag, using the default number of results per page, on the first page.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <returns></returns>
        public VideoList GetVideosByTag(string tag)
        {
            return GetVideosByTag(tag, 1);
        }

        /// <summary>
        /// Gets the featured videos.
        /// </summary>
        /// <returns></returns>
        public VideoList GetFeaturedVideos()
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.GetFeaturedVideos);

            // get a response
            ViddlerResponse response = request.GetResponse();

            // return the response
            return response.GetResponseObject<VideoList>();
        }
        #endregion

        #region Comments

        /// <summary>
        /// Adds a comment to a video
        /// </summary>
        /// <param name="videoID">The video ID.</param>
        /// <param name="text">The comments text.</param>
        /// <returns></returns>
        public Comment AddComment(string videoID, string text)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.AddComment);

            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            request.SessionID = this.sessionID;
            request.Parameters.Add("video_id", videoID);
            request.Parameters.Add("text", text);

            // get a response
            ViddlerResponse response = request.GetResponse();
            return response.GetResponseObject<Comment>();           
        }

        /// <summary>
        /// Removes the comment.
        /// </summary>
        /// <param name="commentID">The comment ID.</param>
        public void RemoveComment(string commentID)
        {
            // build the request
            ViddlerRequest request = new ViddlerRequest(ViddlerMethod.RemoveComment);


            // check that we're authenticated
            if (this.IsAuthenticated == false)
                throw new AuthenticationException("This method requires the current user to be authenticated. Call AuthenticateUser() first.");

            request.SessionID = this.sessionID;
            request.Parameters.Add("comment_id", commentID);

            // get a response
            request.GetResponse();
        }
        #endregion        
    }
}
