/*
 * Turns an object bound to a TriggerModel into a physics trigger whose command runs when something
 * on the layer in kJoystickLayer enters, and is undone when it leaves. DoDatumChanged adds a
 * collider chosen by the command's mode plus a kinematic, gravity-free Rigidbody.
 */
using UnityEngine;

public class TriggerViewModel : ViewModelBase
{
    const int kJoystickLayer = 12;

    public TriggerModel trigger
    {
        get
        {
            return datumAs<TriggerModel>();
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        if (trigger == null)
        {
            return;
        }

        TriggerCmd cmd = trigger.cmd;

        if (cmd != null)
        {

            switch (cmd.triggerMode)
            {
            case TriggerCmd.TriggerMode.prefab:
                Collider collider = gameObject.GetComponent<Collider>();
                // Prefab mode keeps a collider already on the object and only adds a sphere of
                // cmd.radius when there is none.
                if (collider == null)
                {
                    collider = gameObject.AddComponent<SphereCollider>();
                    collider.isTrigger = true;
                    ((SphereCollider)collider).radius = cmd.radius;
                }
                break;

            case TriggerCmd.TriggerMode.box:
                BoxCollider bc = gameObject.AddComponent<BoxCollider>();
                bc.isTrigger = true;
                bc.size = cmd.size;
                break;

            case TriggerCmd.TriggerMode.sphere:
            // Any mode not listed also gets a sphere.
            default:
                SphereCollider sp = gameObject.AddComponent<SphereCollider>();
                sp.isTrigger = true;
                sp.radius = cmd.radius;
                break;
            }

            Rigidbody body = gameObject.GetComponent<Rigidbody>();
            // Unity sends trigger events only when one side has a Rigidbody; making it kinematic
            // without gravity keeps physics from moving the object.
            if (body == null)
            {
                body = gameObject.AddComponent<Rigidbody>();
                body.useGravity = false;
                body.isKinematic = true;
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // Objects on other layers neither execute nor undo the command.
        if (other.gameObject.layer != kJoystickLayer)
        {
            return;
        }

        if(trigger != null && trigger.cmd != null)
        {
            trigger.cmd.Execute();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer != kJoystickLayer)
        {
            return;
        }

        if (trigger != null && trigger.cmd != null)
        {
            trigger.cmd.Unexecute();
        }
    }
}
