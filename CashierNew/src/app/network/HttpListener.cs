/*
 * Holds the callbacks a caller attaches to an HTTP request: a success handler, an optional fail
 * handler, an optional retry callback, and a flag named isExceptionTry.
 */
using System;
using System.Windows.Forms;
using CashierNew.application.data.result;

namespace CashierNew.application.app.network
{
    class HttpListener
    {
        public delegate void Success(HttpResult result);

        public delegate void Fail(HttpResult result);

        public delegate void OnException(Exception e);

        public delegate void TryCallBack();

        public Success success;
        public Fail fail;
        public TryCallBack tryCallBack;
        public bool isExceptionTry;

        /// <summary>
        /// Only success is required; the other arguments default to null or false.
        /// </summary>
        public HttpListener(Success success, Fail fail = null, TryCallBack tryCallBack = null,
            bool isExceptionTry = false)
        {
            this.success = success;
            this.fail = fail;
            this.tryCallBack = tryCallBack;
            this.isExceptionTry = isExceptionTry;
        }
    }
}
