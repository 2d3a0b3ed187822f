using System;

namespace BrileVan.AdminUidExtract {
    class Reflect {
        /// <summary>
        /// The namespace must contain a class named Forum with a constructor matching args, such as
        /// (home, name). Any failure becomes this exception.
        /// </summary>
        public static ForumBase _CreateForum(string nameSpace,object[] args) {
            string className = string.Format("{0}.Forum",nameSpace);
            object obj = _CreateInstance(className,args);
            if (obj == null) {
                throw new Exception(string.Format("无法创建论坛对象[{0}]",className));
            }
            return (ForumBase)obj;
        }

        public static object _CreateInstance(string className,object[] args) {
            try {
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                // The class name is matched case-sensitively. A missing class or a constructor
                // error returns null.
                object obj = asm.CreateInstance(className,false,System.Reflection.BindingFlags.CreateInstance,null,args,null,new object[0]);
                return obj;
            }
            catch {
                return null;
            }
        }
    }
}
