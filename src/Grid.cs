/*
 * Shows a grid cell as a black, white, right or wrong sprite and reports clicks to Manager.Ins.
 * Setting IsBlack picks the sprite from Pass and shows the image at alpha 1, or hides it at alpha
 * 0. A click on a clickable black cell reports true; any other click shows the wrong sprite in
 * red, reports false and starts a fade in Update. Awake must run before IsBlack is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Grid : MonoBehaviour
{
    Image myImg;
    bool canClick,pass,isBlack,beClicked;

    public bool IsBlack
    {
        get
        {
            return isBlack;
        }        
        set
        {
            isBlack = value;
            if (isBlack)
            {
                if (!pass)
                {
                    myImg.sprite = blackSprite;
                }
                else
                {
                    myImg.sprite = rightSprite;
                }
                SetAlpha(1);
            }
            else
            {
                myImg.sprite = whiteSprite;
                SetAlpha(0);
            }
        }
    }

    public bool CanClick
    {
        get
        {
            return canClick;
        }
        set
        {
            canClick = value;
        }
    }

    public bool Pass
    {
        get
        {
            return pass;
        }

        set
        {
            pass = value;
        }
    }

    void Awake()
    {
        myImg = GetComponent<Image>();
    }
    
    public Sprite whiteSprite;
    public Sprite blackSprite;
    public Sprite wrongSprite;
    public Sprite rightSprite;
    public void OnClicked()
    {
        if(canClick&&isBlack)
        {
            Manager.Ins.OnGridClicked(isBlack);
        }
        else
        {
            WrongClick();
        }
    }
    void SetAlpha(int value)
    {
        Color cl = Color.white;
        cl.a = value;
        myImg.color = cl;
    }
    void WrongClick()
    {
        SetAlpha(1);
        myImg.color = Color.red;
        myImg.sprite = wrongSprite;
        beClicked = true;
        Manager.Ins.OnGridClicked(false);
    }
    void Update()
    {
        if(!beClicked)
        {
            return;
        }
        Color cl = Color.white;
        cl.a = 0;
        // Each frame closes 10% of the gap to clear white, so alpha falls from 1 to 0.9^n and
        // drops under 0.05 on the 29th frame.
        myImg.color = Color.Lerp(myImg.color,cl,0.1f);                
        if(myImg.color.a<0.05f)
        {
            beClicked = false;
            // A white cell stays hidden at alpha 0 after the fade.
            if(isBlack)
            {
                myImg.sprite = pass?rightSprite:blackSprite;
                SetAlpha(1);
            }
        }
    }
    /// <summary>
    /// Pass and CanClick are left as they were.
    /// </summary>
    public void Init()
    {
        IsBlack = false;
        beClicked = false;
    }
}
