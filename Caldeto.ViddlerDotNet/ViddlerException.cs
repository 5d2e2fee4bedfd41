/*
 * Carries the API's numeric error code alongside the message, usually built from a returned Error
 * object.
 */
using System;
using Caldeto.ViddlerDotNet.DataContracts;

namespace Caldeto.ViddlerDotNet
{
    public class ViddlerException : Exception
    {
        #region Public Properties

        private Int32 code;
        public Int32 Code
        {
            get { return code; }
            set { code = value; }
        }
 
        #endregion

        #region ctor

        internal ViddlerException(Int32 code, String message) : base(message) 
        {
            this.code = code;
        }

        #endregion

        /// <summary>
        /// Copies the Error's Code and Description into the exception's Code and Message; a null
        /// error throws NullReferenceException.
        /// </summary>
        public static ViddlerException GetFromErrorObject(Error error)
        {
            return new ViddlerException(error.Code, error.Description);
        }

    }
}
