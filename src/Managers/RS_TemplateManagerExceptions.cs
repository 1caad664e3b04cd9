/*
 * Declares four exception types for report template errors: not found, already exists, duplicate
 * name and code overflow. Each one carries only a message, which it passes to Exception, and adds
 * no fields or logic.
 */
#region Using

using System;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class TemplateNotFoundException : Exception
    {
        public TemplateNotFoundException(string text) : base(text)
        {
        }
    }

    public class TemplateAlreadyExistsException : Exception
    {
        public TemplateAlreadyExistsException(string text) : base(text)
        {
        }
    }

    public class TemplateNameAlreadyExistsException : Exception
    {
        public TemplateNameAlreadyExistsException(string text) : base(text)
        {
        }
    }

    public class TemplateMaxCodeOverflow : Exception
    {
        public TemplateMaxCodeOverflow(string text) : base(text)
        {
        }
    }
}
