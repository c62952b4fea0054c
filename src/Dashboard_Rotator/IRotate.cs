/*
 * Contract for rotators: start rotating, stop it, kill browser processes.
 */
namespace Dashboard_Rotator
{
    interface IRotate
    {
        void start();
        void stop();
        void killAll();
    }
}
