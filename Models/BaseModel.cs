/*
 * Holds the identity every device model shares, with System.ComponentModel attributes so a
 * property grid shows Brand, Model, Module and Method read-only and hides the images and program
 * number. Subclasses can only use the protected constructor, which first runs the private one to
 * set defaults.
 */
using System.ComponentModel;

namespace BELRANIA.Models
{
    [Category("(...) Info")]
    public abstract class BaseModel
    {
        #region Properties
        [ReadOnly(true), Category("(...) Info")]
        public string Brand { get; set; }

        [ReadOnly(true), Category("(...) Info")]
        public string Model { get; set; }

        [ReadOnly(true), Category("(...) Info")]
        public string Module { get; set; }

        [Browsable(false)]
        public ImageWithDesc[] imgs { get; set; }
        
        [Browsable(false)]
        public int ProgramNumber { get; set; }

        [ReadOnly(true), Category("Device"), TypeConverter(typeof(ProgrammingMethodConverter))]
        public ConnectionMethodEnum Method { get; set; }
        #endregion

        #region Entry
        /// <summary>
        /// Being private, this runs only through this(), so the -1 is always overwritten. Module
        /// stays empty and imgs stays null unless a subclass assigns them.
        /// </summary>
        private BaseModel()
        {
            ProgramNumber = -1;
            Brand = string.Empty;
            Model = string.Empty;
            Module = string.Empty;
            imgs = null;
        }

        protected BaseModel(int prog_num, string brand, string model) : this()
        {
            ProgramNumber = prog_num;
            Brand = brand;
            Model = model;
        }
        #endregion
    }
}
