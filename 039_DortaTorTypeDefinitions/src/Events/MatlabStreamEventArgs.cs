using System;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments that hold data about MATLAB streaming.
    /// </summary>
    public sealed class MatlabStreamEventArgs : EventArgs
    {
        #region - Member variables -

        private byte[] _inputData;

        private byte[] _outputData;

        private EMatlabStreamCommand operCommand;

        private EMatlabStreamResult streamResult;

        private int streamID;

        private int inputLength;

        private int outputLength;

        private readonly string senderUID;

        #endregion

        #region - Accessor methods -

        /// <summary>
        /// Gets or sets the command to execute
        /// </summary>
        public EMatlabStreamCommand OperCommand
        {
            get { return operCommand; }
            set { operCommand = value; }
        }

        /// <summary>
        /// Gets or sets the result of the stream
        /// </summary>
        public EMatlabStreamResult StreamResult
        {
            get { return streamResult; }
            set { streamResult = value; }
        }

        /// <summary>
        /// Gets or sets the id of the command
        /// </summary>
        public int StreamID
        {
            get { return streamID; }
            set { streamID = value; }
        }

        /// <summary>
        /// Gets or sets the input data length of the command
        /// </summary>
        public int InputLength
        {
            get { return inputLength; }
            set { inputLength = value; }
        }

        /// <summary>
        /// Gets or sets the output data length of the command
        /// </summary>
        public int OutputLength
        {
            get { return outputLength; }
            set { outputLength = value; }
        }

        /// <summary>
        /// Returned as the SenderUID of the command
        /// </summary>
        public string SenderUID
        {
            get { return senderUID; }
        }
        #endregion

        #region - Constructors -
        /// <summary>
        /// Constructor with the sender UID.
        /// </summary>
        public MatlabStreamEventArgs(string senderID)
        {
            streamResult = EMatlabStreamResult.StreamFail;
            senderUID = string.Empty;
            senderUID = senderID;
        }

        /// <summary>
        /// Constructor for the stream
        /// </summary>
        /// <param name="operCommand">Operation command</param>
        /// <param name="inLength">length of the input buffer</param>
        /// <param name="inBuffer">Input buffer to process</param>
        public MatlabStreamEventArgs(EMatlabStreamCommand operCommand, int inLength, byte[] inBuffer, string senderID)
        {
            // Every constructor starts from StreamFail, so the result reports failure until a
            // handler sets it. If the buffer is null the command, lengths and sender UID keep
            // their defaults, and SenderUID is the empty string.
            streamResult = EMatlabStreamResult.StreamFail;
            senderUID = string.Empty;
            if (inBuffer != null)
            {
                this.operCommand = operCommand;
                InputLength = inLength;
                SetInputData(inBuffer, inLength);
                senderUID = senderID;
            }
        }

        /// <summary>
        /// Constructor for the stream
        /// </summary>
        /// <param name="operCommand">Operation command</param>
        /// <param name="inLength">length of the input buffer</param>
        /// <param name="inBuffer">Input buffer to process</param>
        /// <param name="outLength">length of the output buffer</param>
        /// <param name="outBuffer">Output buffer</param>
        public MatlabStreamEventArgs(EMatlabStreamCommand operCommand, int inLength, byte[] inBuffer
                                                        , int outLength, byte[] outBuffer, string senderID)
        {
            streamResult = EMatlabStreamResult.StreamFail;
            senderUID = string.Empty;
            // Both buffers must be non-null, otherwise nothing is copied and the sender UID stays
            // empty. The lengths are set before copying, but each SetData call sets its own length
            // again anyway.
            if ((inBuffer != null) && (outBuffer != null))
            {
                this.operCommand = operCommand;
                InputLength = inLength;
                SetInputData(inBuffer, inLength);
                OutputLength = outLength;
                SetOutputData(outBuffer, outLength);
                senderUID = senderID;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Method to get the Input data
        /// </summary>
        /// <returns>Returns the input data</returns>
        public byte[] GetInputData()
        {
            // This returns the internal array and not a copy. It is null until some input has been
            // set.
            return _inputData;
        }

        /// <summary>
        /// Set the Input data
        /// </summary>
        /// <param name="value">Input data.</param>
        public void SetInputData(byte[] value)
        {
            // This overload keeps the caller's array rather than copying it, so later changes the
            // caller makes to that array show through GetInputData. A null value is ignored and
            // the previous data stays.
            if (value != null)
            {
                _inputData = value;
                inputLength = value.Length;
            }
        }

        /// <summary>
        /// Set the Input buffer
        /// </summary>
        /// <param name="value">Input data.</param>
        /// <param name="length">Length of the input buffer.</param>
        public void SetInputData(byte[] value, int length)
        {
            if (value != null)
            {
                // The buffer is reused when it is already large enough and only grows, so it can
                // be longer than InputLength. For example, after copying 8 bytes and then 4, the
                // array still holds 8 bytes and InputLength is 4. Array.Copy throws when length
                // exceeds value.Length or is negative.
                if (_inputData == null || _inputData.Length < length)
                {
                    _inputData = new byte[length];
                }
                Array.Copy(value, _inputData, length);
                inputLength = length;
            }
        }

        /// <summary>
        /// Method to get the Output data
        /// </summary>
        /// <returns>Returns the output data</returns>
        public byte[] GetOutputData()
        {
            return _outputData;
        }

        /// <summary>
        /// Set the Output data
        /// </summary>
        /// <param name="value">Output data.</param>
        public void SetOutputData(byte[] value)
        {
            // This stores the caller's array by reference, and OutputLength becomes its full
            // length. A null value leaves the previous output in place.
            if (value != null)
            {
                _outputData = value;
                outputLength = value.Length;
            }
        }

        /// <summary>
        /// Set the Output data
        /// </summary>
        /// <param name="value">Output data.</param>
        /// <param name="length">Length of the output buffer.</param>
        public void SetOutputData(byte[] value, int length)
        {
            if (value != null)
            {
                // The output buffer only grows and is never shrunk. Readers must use OutputLength
                // and not the array length, because old bytes can remain past OutputLength.
                if (_outputData == null || _outputData.Length < length)
                {
                    _outputData = new byte[length];
                }
                Array.Copy(value, _outputData, length);
                outputLength = length;
            }
        }
        #endregion
    }
}
