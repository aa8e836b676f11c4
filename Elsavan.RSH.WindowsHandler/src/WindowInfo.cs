/*
 * Read-only snapshot of one window's handle, class name, title and module path, taken when it was
 * enumerated; the values do not follow later changes to the window.
 */
using System;

namespace Elsavan.RSH.WindowsHandler
{
    public class WindowInfo
    {
        private Int32 handle;
        private String className;
        private String title;
        private String module;


        public Int32 Handle
        {
            get { return handle; }
        }
        public String ClassName
        {
            get { return className; }
        }
        public String Title
        {
            get { return title; }
        }
        public String Module
        {
            get { return module; }
        }
        /// <summary>
        /// Internal, so only this assembly's enumerators create instances.
        /// </summary>
        internal WindowInfo(Int32 handle, String className, String title, String module)
        {
            this.handle = handle;
            this.className = className;
            this.title = title;
            this.module = module;
        }
    }
}
