/*
 * Event data carrying a message as both text and bytes, plus a status, a type code and a display
 * color. Setting Message converts the text with ConvertData.HexStringToByteArray. Setting
 * MessageBytes stores a copy and converts it back with ByteArrayToHexString, so each setter keeps
 * the other form in step. A failed conversion is written to the console and leaves the other form
 * as it was. Every constructor goes through one of these setters, and any status, type or color
 * not given defaults to 0, 0 and green.
 */
using System;
using System.Drawing;

using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    public sealed class MessageEventArgs : EventArgs
    {
        private          string _message;
        private          string _errorMessage;
        private byte[] _messagebytes;
        private          int    _status;
        private          int    _type;
        private          Color  _color;

        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
                try
                {
                    // On failure, _messagebytes keeps its earlier value, which is null if no bytes
                    // were set before.
                    _messagebytes = ConvertData.HexStringToByteArray(_message);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public byte[] MessageBytes
        {
            get { return _messagebytes; }

            set
            {
                // Copies the array so later changes by the caller do not alter these event data; a
                // null array throws here, outside the try.
                _messagebytes = (byte[])value.Clone();
                try
                {
                    _message = ConvertData.ByteArrayToHexString(_messagebytes);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public Color ForeColor
        {
            get { return _color; }
            set { _color = value; }
        }

        public MessageEventArgs()
        {
            Message = "";
            _status = 0;
            _type = 0;
            _color = Color.Green;
        }

        public MessageEventArgs(string message, int status)
        {
            // Going through the Message setter also fills MessageBytes from the text.
            Message = message;
            _status = status;
            _type = 0;
            _color = Color.Green;
        }

        public MessageEventArgs(ActionType type, int status)
        {
            // Message takes type's text form and Type takes its int value.
            Message = type.ToString();
            _status = status;
            _type = (int)type;
            _color = Color.Green;
        }

        public MessageEventArgs(byte[] messagebytes, int status)
        {
            // Going through MessageBytes copies the array and fills Message with its hex text.
            MessageBytes = messagebytes;
            _status = status;
            _type = 0;
            _color = Color.Green;
        }

        public MessageEventArgs(string message, Color color)
        {
            Message = message;
            _status = 0;
            _type = 0;
            _color = color;
        }

        public MessageEventArgs(byte[] messagebytes, Color color)
        {
            MessageBytes = messagebytes;
            _status = 0;
            _type = 0;
            _color = color;
        }

        public MessageEventArgs(string message, int status, int type)
        {
            Message = message;
            _status = status;
            _type = type;
            _color = Color.Green;
        }

        public MessageEventArgs(byte[] messagebytes, int status, int type)
        {
            MessageBytes = messagebytes;
            _status = status;
            _type = type;
            _color = Color.Green;
        }

        public MessageEventArgs(string message, int status, Color color)
        {
            Message = message;
            _status = status;
            _type = 0;
            _color = color;
        }

        public MessageEventArgs(byte[] messagebytes, int status, Color color)
        {
            MessageBytes = messagebytes;
            _status = status;
            _type = 0;
            _color = color;
        }

        public MessageEventArgs(string message, int status, int type, Color color)
        {
            Message = message;
            _status = status;
            _type = type;
            _color = color;
        }

        public MessageEventArgs(byte[] messagebytes, int status, int type, Color color)
        {
            MessageBytes = messagebytes;
            _status = status;
            _type = type;
            _color = color;
        }
    }
}
