/*
 * Lists fifteen column data type names as Guid-keyed values, each with an uppercase type keyword
 * as its Name. DecimalNumeric holds two keywords in one Name, "DECIMAL|NUMERIC", so comparing its
 * whole Name with "DECIMAL" or "NUMERIC" alone does not match.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class SASDataType : Enumeration<Guid>
    {
        public SASDataType(Guid id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// Names are upper case, so a lookup with "bigint" fails unless the caller's predicate
        /// ignores case.
        /// </summary>
        public static readonly SASDataType Bigint = new SASDataType(Guid.Parse("c21287d9-9929-455e-8420-67579071e974"), "BIGINT"); 
        public static readonly SASDataType Char = new SASDataType(Guid.Parse("812b0593-d25b-40b2-9a58-557b5ce075bb"), "CHAR"); 
        /// <summary>
        /// This Guid is written in upper case while most others are lower case; Guid.Parse accepts
        /// both, so the Id is unaffected.
        /// </summary>
        public static readonly SASDataType Date = new SASDataType(Guid.Parse("808F468A-2599-47F3-900B-C839DEB066CB"), "DATE"); 
        /// <summary>
        /// The only Name that contains a bar; to match either keyword, split Name on "|" first.
        /// </summary>
        public static readonly SASDataType DecimalNumeric = new SASDataType(Guid.Parse("874b500f-8d59-4d3b-be14-ab672a98fbd4"), "DECIMAL|NUMERIC"); 
        public static readonly SASDataType Double = new SASDataType(Guid.Parse("70fceb5d-cedc-4cb7-8eef-d4e288b3f9e1"), "DOUBLE"); 
        public static readonly SASDataType Float = new SASDataType(Guid.Parse("a86c054c-09ac-423e-9269-a70089f147bf"), "FLOAT"); 
        public static readonly SASDataType Integer = new SASDataType(Guid.Parse("060aedf1-50c9-4af1-af49-f76b396688bd"), "INTEGER"); 
        public static readonly SASDataType Nchar = new SASDataType(Guid.Parse("a954bbc6-70dc-4ecf-9ad4-08c9c3789f2b"), "NCHAR"); 
        public static readonly SASDataType Nvarchar = new SASDataType(Guid.Parse("c372c27a-385b-4daf-8ce5-12d9bd3e5bca"), "NVARCHAR"); 
        public static readonly SASDataType Real = new SASDataType(Guid.Parse("5dc9f325-70b3-43a9-bd63-ed138cdf6dfe"), "REAL"); 
        public static readonly SASDataType Smallint = new SASDataType(Guid.Parse("8d46bc7c-d473-4122-b71f-ec477cbd813d"), "SMALLINT"); 
        public static readonly SASDataType Time = new SASDataType(Guid.Parse("36d06bbd-60b5-42b5-bfb0-bab53a20b087"), "TIME"); 
        public static readonly SASDataType Timestamp = new SASDataType(Guid.Parse("3b2ada10-199f-4f28-a385-8abd75655bda"), "TIMESTAMP"); 
        public static readonly SASDataType Tinyint = new SASDataType(Guid.Parse("746a081e-69f5-4f3a-9dce-a4445002b83b"), "TINYINT"); 
        public static readonly SASDataType Varchar = new SASDataType(Guid.Parse("83dd8aae-8404-4e81-8918-65b746764254"), "VARCHAR"); 
    }
}
