/*
 * Maps port numbers 1 and 2 onto controller bits: IsAtLimit reads that port's limit input, Move
 * sets the request bit for moving toward it, and Stop sets the stop request bit.
 */
using PWLib.Hardware.Parker;
using System;

namespace WelvaLix
{
    class SlamTestScriptContext
    {
        public bool IsAtLimit(int port)
        {
            if(port == 1)
                return App.Acr.GetBit(AcrBit.CDK700WF.M3CwLimitPort1);
            else if(port == 2)
                return App.Acr.GetBit(AcrBit.CDK700WF.M3CcwLimitPort2);
            else
                throw new ArgumentException("Port must be 1 or 2");
        }

        /// <param name="targetPort">1 or 2</param>
        public void Move(int targetPort)
        {
            // Move only sets its request bit to true, and nothing here clears it again.
            if (targetPort == 1)
                App.Acr.SetBit(AcrBit.CDK700WF.M3MonitorRequestCw, true);
            else if (targetPort == 2)
                App.Acr.SetBit(AcrBit.CDK700WF.M3MonitorRequestCcw, true);
            else
                throw new ArgumentException("Target port must be 1 or 2");
        }

        public void Stop()
        {
            App.Acr.SetBit(AcrBit.CDK700WF.M3MonitorRequestStop, true);
        }
    }
}
