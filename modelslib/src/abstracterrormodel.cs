/*
 * Adds an error-kind tag to the raw byte buffer inherited from AbstractModel.
 */
using System;

namespace modelslib
{
    public class AbstractErrorModel : AbstractModel
    {
        private ErrorModelType _type;

        public ErrorModelType Type { get => _type; set => _type = value; }
    }
}
